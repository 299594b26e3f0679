using System;
using System.Data;

namespace IxsaLor.Languages
{
    /// <summary>
    /// The texts of the current language. SetLanguage loads them through the ILanguageData that
    /// the caller hands in; the other members read what it loaded.
    /// </summary>
    public static class Language
    {
        private static ILanguageData languageData;
        private static DataTable texts;
        private static string currentLanguage = "";

        /// <summary>
        /// Loads the texts of the given language (a column of the text table, such as "English")
        /// and makes it the current language.
        /// </summary>
        public static void SetLanguage(ILanguageData data, string language)
        {
            texts = data.GetLanguage(language).Tables[0];
            languageData = data;
            currentLanguage = language;
        }

        /// <summary>
        /// The text with the given id. Row n of the text table holds text id n.
        /// </summary>
        public static string GetString(uint id)
        {
            return texts.Rows[(int)id][0].ToString();
        }

        /// <summary>
        /// The text whose id is written in the key, as the Description column of the damper
        /// database keeps it. A key that is not an id is returned as it is.
        /// </summary>
        public static string GetString(string key)
        {
            uint id;
            if (uint.TryParse(key, out id))
            {
                return GetString(id);
            }
            return key;
        }

        public static string GetCurrentLanguage()
        {
            return currentLanguage;
        }

        /// <summary>
        /// The currency coefficient of the product group in the current language's column.
        /// </summary>
        public static double CurrencyCoefficient(string damperType, string fireResistance)
        {
            return languageData.CurrencyCoefficient(damperType, fireResistance, currentLanguage);
        }

        /// <summary>
        /// The gross price for the local market. The price already holds the currency
        /// coefficient, and no file gives a further market rule for servo or cartridge dampers,
        /// so it is returned unchanged.
        /// </summary>
        public static double GetLocalMarketGrossPrice(double price, bool servo, bool cartridge)
        {
            return price;
        }
    }
}
