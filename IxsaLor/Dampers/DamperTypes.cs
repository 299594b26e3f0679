namespace IxsaLor.Dampers
{
    /// <summary>
    /// The damper types. The names equal the damper class names, because dampers are created by
    /// class name from these.
    /// </summary>
    public enum DamperType
    {
        PKIR,
        PKIR3G,
        PKIS,
        PKIS3G,
        PKIC
    }

    /// <summary>
    /// Fire resistance class. A fresh damper holds NOTSET (0).
    /// </summary>
    public enum FireResistance
    {
        NOTSET = 0,
        EI30_E60S,
        EI60S,
        EI90S,
        EI120S
    }

    /// <summary>
    /// Mechanism codes with '_' for '-', in the order of FireDamperBase's constants: the manual
    /// ones take 0 (ZV) to 20, DV7 is 21 and the servo ones follow it.
    /// </summary>
    public enum MechanismType
    {
        ZV = 0,
        DV1,
        DV1_2,
        DV3,
        DV4,
        DV5,
        DV5_2,
        DV6,
        DV6_2,
        DV3C,
        DV5C,
        DV5C_2,
        DV3B,
        DV5B,
        DV5B_2,
        DV4B,
        DV6B,
        DV6B_2,
        DV3D,
        DV5D,
        DV5D_2,
        DV7 = 21,
        DV7_T,
        DV9,
        DV9_ST,
        DV9_T,
        DV9_T_ST,
        DV9_T_W,
        DV9_W,
        DV9_SR,
        DV9_T_SR,
        Unknown
    }
}
