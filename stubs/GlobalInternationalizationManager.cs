// Stands in for the Garretor framework (the maker's library, which can't be had here).
using Garretor.Internationalization.Language;

namespace Garretor.Internationalization
{
    public static class GlobalInternationalizationManager
    {
        public static LanguageManager Language { get; } = new LanguageManager();
    }
}
