/*
 * Checks Language texts in Swedish and English, the currency coefficient and the pricing version,
 * all through one LanguageData.
 */
using IxsaLor.Languages;
using LorleLio;
using Xunit;

namespace Tests.Fire
{
    public class LanguageTests
    {
        [Fact]
        public void Texts_PricingVersion_CurrencyCoefficient()
        {
            var data = new LanguageData();
            Language.SetLanguage(data, "Swedish");
            Assert.Equal("Swedish", Language.GetCurrentLanguage());
            // GetString takes either a numeric id or a string key. Text 17 in English is itself a
            // key, whose text is "Default project".
            Assert.Equal("Beskrivning", Language.GetString(19u));
            Assert.Equal("Brandspjäll", Language.GetString("150"));
            // This coefficient of 11 is what FireDamperTests multiplies the Swedish price by.
            Assert.Equal(11.0, Language.CurrencyCoefficient("PKIR", "EI60S"));
            Assert.Equal(11.0, Language.CurrencyCoefficient("PKIC", "EI90S"));
            Language.SetLanguage(data, "English");
            Assert.Equal("Description", Language.GetString(19u));
            Assert.Equal("Default project", Language.GetString(Language.GetString(17u)));

            // No coefficient for the group or the language: an error, not a made-up 1.0
            Assert.Throws<System.Exception>(() => data.CurrencyCoefficient("PKIS", "EI60S", "Swedish"));
            Assert.Throws<System.Exception>(() => data.CurrencyCoefficient("PKIR", "EI60S", "Klingon"));

            data.SetPricingVersion(3);
            Assert.Equal(3, data.GetPricingVersion("English"));
            data.SetPricingVersion(0);
        }
    }
}
