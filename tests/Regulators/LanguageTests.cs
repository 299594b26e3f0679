using VAV_Damper_Selector.Languages;
using Xunit;

namespace Tests.Regulators
{
    public class LanguageTests
    {
        /// <summary>
        /// The regulator side's texts, read through LorleLio.LanguageData over the shipped
        /// language database, as the main window hands it in.
        /// </summary>
        [Fact]
        public void TextsThroughLanguageData()
        {
            Language.SetLanguage(new LorleLio.LanguageData(), "English");
            Assert.Equal("Airflow", Language.GetString(8));
            Assert.Equal("Ordering data", Language.GetString(43));
        }
    }
}
