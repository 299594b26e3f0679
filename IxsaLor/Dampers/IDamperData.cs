/*
 * A caller must call a Load method before reading DamperData_DV, and must read it before the next
 * Load, since each load replaces it. The Get methods instead return one value for a damper type
 * and fire resistance class, some also for a diameter.
 */
using System.Data;

namespace IxsaLor.Dampers
{
    /// <summary>
    /// Access to the damper database. Each Load method replaces DamperData_DV with the table it
    /// reads.
    /// </summary>
    public interface IDamperData
    {
        /// <summary>
        /// This interface does not fix what the view holds before the first Load.
        /// </summary>
        DataView DamperData_DV { get; }

        void LoadArticleNumbers();
        void LoadDescriptions();
        void LoadCoverPlatePrices(string coverPlateType);
        void LoadDamperPrices(string damperType, string fireResistance);
        void LoadMechanismPrices();
        void LoadHeights();
        void LoadLengths(bool isCircular);
        void LoadR1(bool isCircular);
        void LoadR2(bool isCircular);
        void LoadVolumes(string damperType, string fireResistance);
        void LoadWeights(string damperType);

        double GetK1(string damperType, string fireResistance, double diameter);
        double GetK2(string damperType, string fireResistance);
        double GetBladeThickness(string damperType, string fireResistance);
        NoiseParameter GetXNoiseParameter(string damperType, string fireResistance, double diameter);
        NoiseParameter GetYNoiseParameter(string damperType, string fireResistance, double diameter);
    }
}
