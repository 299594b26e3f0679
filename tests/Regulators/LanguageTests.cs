using VAV_Damper_Selector.Languages;
using Xunit;

namespace Tests.Regulators
{
    public class LanguageTests
    {
        /// <summary>
        /// The regulator side's texts and pricing version, read through LorleLio.LanguageData over
        /// the shipped language database, as the main window hands it in.
        /// </summary>
        [Fact]
        public void TextsAndPricingVersionThroughLanguageData()
        {
            LorleLio.LanguageData data = new LorleLio.LanguageData();
            Language.SetLanguage(data, "English");
            Assert.Equal("Airflow", Language.GetString(8));
            Assert.Equal("Ordering data", Language.GetString(43));

            ILanguageData vav = data;
            vav.SetPricingVersion((Language.PricingVersion)3);
            Assert.Equal(3, (int)vav.GetPricingVersion());
            Assert.Equal(3, data.GetPricingVersion("English"));
        }
    }
}
