/*
 * Declares how language tables are fetched as a DataSet by language name, and how the pricing
 * version is set and read back.
 */
using System.Data;

namespace VAV_Damper_Selector.Languages
{
    public interface ILanguageData
    {
        DataSet GetLanguage(string language);
        void SetPricingVersion(Language.PricingVersion version);
        Language.PricingVersion GetPricingVersion();
    }
}
