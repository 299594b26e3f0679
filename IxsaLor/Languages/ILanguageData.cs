using System.Data;

namespace IxsaLor.Languages
{
    /// <summary>
    /// Access to the language database: the texts of one language, the pricing version and the
    /// currency coefficients.
    /// </summary>
    public interface ILanguageData
    {
        DataSet GetLanguage(string language);
        int GetPricingVersion(string language);
        void SetPricingVersion(int version);
        double CurrencyCoefficient(string DamperType, string FireResistance, string currencyCoefficientType);
    }
}
