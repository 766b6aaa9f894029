// Stands in for the Garretor framework (the maker's library, which can't be had here).
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Garretor.Internationalization.Language
{
    public static class LanguageExtensions
    {
        /// <summary>
        /// Re-applies the control's localized designer resources for the language ("zh", "en",
        /// "ja") to the control and every child, as InitializeComponent applies them.
        /// </summary>
        public static void SetLanguage(this Control control, string language)
        {
            var resources = new ComponentResourceManager(control.GetType());
            ApplyResources(resources, control, "$this", new CultureInfo(language));
        }

        private static void ApplyResources(ComponentResourceManager resources, Control control, string name, CultureInfo culture)
        {
            resources.ApplyResources(control, name, culture);
            foreach (Control child in control.Controls)
            {
                ApplyResources(resources, child, child.Name, culture);
            }
        }
    }
}
