using Ac.Mui;

namespace ZalteTec.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text of the code in the current language, or the default where there is none.
        /// </summary>
        public static string GetText(string mlCode, string defaultValue)
        {
            return Localization.GetString(mlCode, defaultValue);
        }
    }
}
