using System.Data;

namespace VAV_Damper_Selector.Languages
{
    /// <summary>
    /// The texts of the current language. SetLanguage loads them through the ILanguageData that
    /// the caller hands in; GetString reads what it loaded.
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// The pricing version number the language data keeps.
        /// </summary>
        public enum PricingVersion
        {
        }

        private static DataTable texts;

        /// <summary>
        /// Loads the texts of the given language (a column of the text table, such as "English").
        /// </summary>
        public static void SetLanguage(ILanguageData data, string language)
        {
            texts = data.GetLanguage(language).Tables[0];
        }

        /// <summary>
        /// The text with the given id. Row n of the text table holds text id n.
        /// </summary>
        public static string GetString(uint id)
        {
            return texts.Rows[(int)id][0].ToString();
        }
    }
}
