// Stands in for the Garretor framework (the maker's library, which can't be had here).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Garretor.Internationalization.Language
{
    /// <summary>
    /// Holds the current language code and reads texts from the language data files
    /// (Languages/{code}.xml in the program folder). A code with no file reads the zh_CN file.
    /// </summary>
    public class LanguageManager
    {
        private string _currentLanguage = "zh_CN";

        public event EventHandler<string> OnLanguageChanged;

        public string GetCurrentLanguage()
        {
            return _currentLanguage;
        }

        /// <summary>
        /// Switches to the code and raises OnLanguageChanged with it. An empty code keeps the
        /// current language and only raises the event.
        /// </summary>
        public void SetCurrentLanguage(string language)
        {
            if (!string.IsNullOrEmpty(language))
            {
                _currentLanguage = language;
            }
            OnLanguageChanged?.Invoke(this, language);
        }

        /// <summary>
        /// The text at the key path, such as ["garretor.dispenser.core", "UcPage", "label4"], in
        /// the current language; the joined path when the data has no such key.
        /// </summary>
        public string Get(string[] keys)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
            string file = Path.Combine(folder, _currentLanguage + ".xml");
            if (!File.Exists(file))
            {
                file = Path.Combine(folder, "zh_CN.xml");
            }
            XElement element = XDocument.Load(file).Root;
            element = keys.Aggregate(element, (parent, key) => parent?.Element(key));
            return element?.Value ?? string.Join(".", keys);
        }
    }
}
