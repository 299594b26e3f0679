using System;
using System.Linq;
using System.Text;
using System.Data;
using IxsaLor.Languages;
using System.Drawing;

namespace IxsaLor.Dampers
{
    #region PublicClasses

    /// <summary>
    /// Sound power per octave band, from 63 Hz to 8 kHz. LwTot is the energetic sum of the eight
    /// bands.
    /// </summary>
    public class SoundData
    {
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// This is the sum of them all.
        /// </summary>
        public double LwTot;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw63;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw125;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw250;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw500;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw1k;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw2k;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw4k;
        /// <summary>
        /// If the calculated sound is under 0 it will be set to 0.
        /// </summary>
        public double Lw8k;
    }

    /// <summary>
    /// Coefficients for each octave band. In PKIC the X set multiplies ln(velocity) and the Y set
    /// is added to the result.
    /// </summary>
    public class NoiseParameter
    {
        public double Np63;
        public double Np125;
        public double Np250;
        public double Np500;
        public double Np1k;
        public double Np2k;
        public double Np4k;
        public double Np8k;
    }

    #endregion

    /// <summary>
    /// Common base for the damper types. NewDamper creates the concrete class by name, and the
    /// subclasses supply sizes, prices, sound and Elvis-code handling.
    /// </summary>
    public abstract class FireDamperBase
    {
        #region ProtectedConstants

        protected const string my3GCircularString = "PKIR3G";
        protected const string my3GRectangularString = "PKIS3G";
        protected const string myCircularString = "PKIR";
        protected const string myRectangularString = "PKIS";
        protected const string myCartridgeString = "PKIC";

        protected const string my3GResistanceString = "See the table";

        //Possible FireRatings
        protected const string myEI60SString = "EI60S";
        protected const string myEI90SString = "EI90S";
        protected const string myEI120SString = "EI120S";
        protected const string myEI30_E60SString = "EI30S&E60S";

        //Possible Mechanisms
        private const string myZVString = "ZV";
        private const string myDV1String = "DV1";
        private const string myDV1_2String = "DV1-2";
        private const string myDV3String = "DV3";
        private const string myDV4String = "DV4";
        private const string myDV5String = "DV5";
        private const string myDV5_2String = "DV5-2";
        private const string myDV6String = "DV6";
        private const string myDV6_2String = "DV6-2";
        private const string myDV3CString = "DV3C";
        private const string myDV5CString = "DV5C";
        private const string myDV5C_2String = "DV5C-2";

        private const string myDV3BString = "DV3B";
        private const string myDV5BString = "DV5B";
        private const string myDV5B_2String = "DV5B-2";
        private const string myDV4BString = "DV4B";
        private const string myDV6BString = "DV6B";
        private const string myDV6B_2String = "DV6B-2";

        private const string myDV3DString = "DV3D";
        private const string myDV5DString = "DV5D";
        private const string myDV5D_2String = "DV5D-2";

        private const string myDV7String = "DV7";
        private const string myDV7_TString = "DV7-T";
        private const string myDV9String = "DV9";
        private const string myDV9_STString = "DV9-ST";
        private const string myDV9_TString = "DV9-T";
        private const string myDV9_T_STString = "DV9-T-ST";
        private const string myDV9_T_WString = "DV9-T-W";
        private const string myDV9_WString = "DV9-W";

        private const string myDV9_SRString = "DV9-SR";
        private const string myDV9_T_SRString = "DV9-T-SR";
        #endregion

        #region ProtectedMembers

        /// <summary>
        /// Size lists offered for selection, kept as strings. Subclasses return them from
        /// GetDiameters and GetWidths depending on the fire resistance.
        /// </summary>
        protected readonly string[] strDiam3G = { "100", "125", "150", "160", "180", "200", "225", "250", "280", "315", "355", "400" };
        protected readonly string[] strDiamEI30_E60S = { "100", "125", "150", "160", "180", "200", "225", "250", "280", "315", "355", "400", "450", "500", "560", "630"};
        protected readonly string[] strDiamEI60S = { "100", "125", "150", "160", "180", "200", "225", "250", "280", "315", "355", "400", "450", "500", "560", "630" };
        protected readonly string[] strDiamEI90S = { "100", "125", "150", "160", "180", "200", "225", "250", "280", "315", "355", "400", "450", "500", "560", "630", "710", "800", "900", "1000" };
        protected readonly string[] strDiamEI120S = { "100", "125", "150", "160", "180", "200", "225", "250", "280", "315", "355", "400", "450", "500", "560", "630", "710", "800", "900", "1000" };
        protected readonly string[] strDiamPKICEI60S = { "100", "125", "140", "150", "160", "180", "200" };
        protected readonly string[] strDiamPKICEI90S = { "100", "125", "140", "150", "160", "180", "200" };
        protected readonly string[] strDiamPKICEI120S = { "100", "125", "140", "150", "160", "180", "200" };


        protected readonly string[] strW3G = { "100", "150", "200", "250", "300", "315", "350", "355", "400", "450", "500", "550", "560", "600", "630", "650", "700", "710", "750", "800" };
        protected readonly string[] strWEI90S = { "100", "150", "200", "250", "300", "350", "355", "400", "450", "500", "550", "560", "600", "630", "650", "700", "710", "750", "800", "850", "900", "950", "1000", "1050", "1100", "1120", "1150", "1200", "1250", "1300", "1350", "1400", "1450", "1500", "1550", "1600" };
        protected readonly string[] strWEI120S = { "200", "250", "300", "350", "355", "400", "450", "500", "550", "560", "600", "630", "650", "700", "710", "750", "800", "850", "900", "950", "1000", "1050", "1100", "1120", "1150", "1200", "1250", "1300", "1350", "1400", "1450", "1500", "1550", "1600" };


        protected FireDamperBase()
        {
        }
        #endregion

        #region PublicMethods

        public static FireDamperBase NewDamper(IDamperData damperData, string type = myCircularString)
        {
            // This PKIR instance only serves to find the assembly that holds the damper classes.
            // It is replaced two lines below.
            FireDamperBase damper = new PKIR();

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(damper.GetType());
            // The class name is the type with '-' replaced by '_'. For example, "PKIC" becomes
            // "IxsaLor.Dampers.PKIC". CreateInstance returns null when no such type
            // exists.
            string newType = "IxsaLor.Dampers." + type.Replace('-', '_');

            damper = (FireDamperBase)assembly.CreateInstance(newType);
            if (damper == null)
            {
                throw new Exception("Unable to find regulator " + type);
            }
            // DamperData is assigned only after the constructor has run, so damper constructors
            // must not use it.
            damper.DamperData = damperData;

            return (damper);
        }


        protected void SetupLanguage()
        {
            // The Russian market is offered only PKIR and PKIS. Every other language gets all five
            // types.
            if (Language.GetCurrentLanguage() == "Russian")
            {
                PossibleDamperTypes = new string[] { myCircularString, myRectangularString };
            }
            else
            {
                PossibleDamperTypes = new string[] { my3GCircularString, my3GRectangularString, myCircularString, myRectangularString, myCartridgeString };
            }
        }

        #endregion


        #region Properties

        public IDamperData DamperData { get; set; }

        public DamperType MyType { get; protected set; }

        public FireResistance FireResistance { get; set; }

        public MechanismType Mechanism { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double Diameter { get; set; }

        public CoverPlates CoverPlates { get; private set; }

        public bool InstallationAccessories
        {
            get
            {
                return hasCoverPlates;
            }
            set
            {
                hasCoverPlates = value;
                if (hasCoverPlates)
                {
                    // The plates take DamperData, the shape and the sizes as strings at the moment
                    // this is set to true. Later changes to Diameter, Width or Height do not reach
                    // them, so set the sizes first. Height is passed for round dampers too and is
                    // ignored there.
                    CoverPlates = new CoverPlates(DamperData, IsCircular(), IsCircular() ? Diameter.ToString() : Width.ToString(), Height.ToString());
                }
                else
                {
                    CoverPlates = null;
                }
            }
        }

        bool hasCoverPlates;

        #endregion
        public double GetVelocity(double AirFlow)
        {
            // A free area of zero gives infinity or NaN rather than an exception.
            return AirFlow / CalculateFreeArea();
        }

        public override string ToString()
        {
            return ("FireDamperBase");
        }

        /// <summary>
        /// Implemented in particular classes, returns an array
        /// containing the possible mechanisms
        /// </summary>
        public abstract string[] GetMechanisms();

        /// <summary>
        /// Implemented in particular classes, returns an array
        /// containing the possible diameters
        /// </summary>
        public abstract string[] GetDiameters();

        /// <summary>
        /// Implemented in particular classes, returns an array
        /// containing the possible widths
        /// </summary>
        public abstract string[] GetWidths();

        /// <summary>
        /// Implemented in particular classes, returns whether
        /// the damper is one having smaller or larger shape
        /// </summary>
        public abstract Boolean IsSmallRectangular();
        protected abstract Boolean IsSmallRectangular(double Height);

        /// <summary>
        /// Implemented in particular classes, returns an array
        /// containing the possible heights
        /// </summary>
        public abstract string[] GetHeights();

        /// <summary>
        /// Implemented in particular classes, returns the SoundData
        /// It calculated using the given airflow
        /// </summary>
        public abstract SoundData GetSoundData(double AirFlow);

        /// <summary>
        /// Implemented in particular classes, returns the damper pressure drop
        /// The calculation is based on the given airflow
        /// </summary>
        public abstract double CalculatePressureDrop(double AirFlow);

        /// <summary>
        /// Implemented in particular classes, returns the damper free area
        /// </summary>
        public abstract double CalculateFreeArea();

        /// <summary>
        /// Implemented in particular classes, returns length
        /// </summary>
        public abstract double GetL();

        /// <summary>
        /// Implemented in particular classes, returns R1
        /// </summary>
        public abstract double GetR1();

        /// <summary>
        /// Implemented in particular classes, returns R2
        /// </summary>
        public abstract double GetR2();

        /// <summary>
        /// Implemented in particular classes, returns the volume
        /// </summary>
        public abstract double GetVolume();

        /// <summary>
        /// Implemented in particular classes, returns the weight.
        /// </summary>
        public abstract double GetWeight();


        /// <summary>
        /// Implemented in particular classes, returns the gross cost of the damper.
        /// </summary>
        public abstract double GetGrossPrice();

        /// <summary>
        /// Implemented in particular classes, returns the Elvis code of the damper.
        /// </summary>
        public abstract string GetElvisCode();

        /// <summary>
        /// Implemented in particular classes, returns true if
        /// the damper is round, else returns false.
        /// </summary>
        public abstract Boolean IsCircular();

        /// <summary>
        /// Implemented in particular classes, sets up the damper
        /// from the given Elvis code.
        /// </summary>
        public abstract void PopulateWithElvisCode(string myElvisCode);

        /// <summary>
        /// Implemented in particular classes, returns the drawing with valid data
        /// or without data.
        /// </summary>
        public abstract Bitmap Drawing { get; }

        public string[] PossibleDamperTypes { get; protected set; }
        public string[] PossibleFireResistances { get; protected set; }

        public string ArticleNumber
        {
            get
            {
                string string_ELVIS = GetElvisCode();
                DamperData.LoadArticleNumbers();
                DamperData.DamperData_DV.Sort = "ELVIS_CODE";
                // "B400" is returned both for a code missing from the table and for a row whose
                // ART_NO is "0".
                int int_row = DamperData.DamperData_DV.Find(string_ELVIS);
                if (int_row == -1)
                {
                    return "B400";
                }
                string string_art_num = DamperData.DamperData_DV[int_row]["ART_NO"].ToString();
                if (string_art_num == "0")
                {
                    return "B400";
                }
                return string_art_num;
            }
        }

        /// <summary>
        /// Retrieves the description of the current damper mechanism in the current culture.
        /// If the description is not available returns "No such mechanism exists"
        /// </summary>
        public string GetDescriptionOfMechanism()
        {
            DamperData.LoadDescriptions();
            DamperData.DamperData_DV.Sort = "MECHANISM";
            // The descriptions key is the mechanism in code form, for example "DV1-2".
            int int_result = DamperData.DamperData_DV.Find(MechanismToString(Mechanism));
            if (-1 == int_result) return "No such mechanism exists";
            return Language.GetString(DamperData.DamperData_DV[int_result]["Description"].ToString());
        }

        /// <summary>
        /// Retrieves the description of the current damper in the current culture.
        /// If the description is not available returns "No such damper exists"
        /// </summary>
        public string GetDescription()
        {
            DamperData.LoadDescriptions();
            DamperData.DamperData_DV.Sort = "MECHANISM";
            // The general damper text is stored in the row whose MECHANISM value is "GENERAL".
            int int_result = DamperData.DamperData_DV.Find("GENERAL");
            if (-1 == int_result) return "No such damper exists";
            return Language.GetString(DamperData.DamperData_DV[int_result]["Description"].ToString());
        }

        /// <summary>
        /// Converts the damper fire resistance value to string.
        /// </summary>
        public static String EISToString(FireResistance fireResistance)
        {
            // Any value not listed here gives an empty string.
            switch (fireResistance)
            {
                case FireResistance.EI30_E60S :
                    return myEI30_E60SString;
                case FireResistance.EI60S:
                    return myEI60SString;
                case FireResistance.EI90S:
                    return myEI90SString;
                case FireResistance.EI120S:
                    return myEI120SString;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Converts the string to the damper fire resistance value.
        /// </summary>
        public static FireResistance StringToEIS(String myFireResistanceString)
        {
            // The comparisons are ordinal and case-sensitive. Any other string, including "EI90S",
            // maps to EI90S.
            if (myFireResistanceString == myEI30_E60SString)
                return FireResistance.EI30_E60S;
            if (myFireResistanceString == myEI60SString)
                return FireResistance.EI60S;
            if (myFireResistanceString == myEI120SString)
                return FireResistance.EI120S;
            return FireResistance.EI90S; //EI90S or 3G
        }

        /// <summary>
        /// Converts the MechanismType to string.
        /// </summary>
        protected static String MechanismToString(MechanismType myMec)
        {
            // Enum names use '_' where codes use '-', so DV9_T_ST becomes "DV9-T-ST".
            return (myMec.ToString().Replace('_', '-'));
        }

        /// <summary>
        /// Converts the string to MechanismType.
        /// </summary>
        public static MechanismType StringToMechanism(String myMecString)
        {
            try
            {
                // Parsing is case-insensitive. An unknown name, or null (Replace throws inside the
                // try), gives MechanismType.Unknown. Enum.Parse also accepts numeric strings as
                // underlying values.
                return (MechanismType)System.Enum.Parse(typeof(MechanismType), myMecString.Replace('-', '_'),true);
            }
            catch (Exception)
            {
                return MechanismType.Unknown;
            }
        }

        /// <summary>
        /// Converts the ElvisCode to DamperType.
        /// Must do it this way, because DamperType is different for 3G & 90 EI
        /// </summary>
        public static DamperType ElvisCodeToFireDamperType(String myElvisCode)
        {
            //Remove "PKI**-" head
            int int_hit = myElvisCode.IndexOf("-");
            // The text before the first '-' names the type, so "PKIR3G-EI90S-..." gives PKIR3G. A
            // code without '-' makes Substring throw.
            String typeFullString = myElvisCode.Substring(0, int_hit);
            myElvisCode = myElvisCode.Substring(int_hit + 1);

            if (typeFullString == myCircularString)
                return DamperType.PKIR;
            if (typeFullString == my3GCircularString)
                return DamperType.PKIR3G;
            if (typeFullString == myRectangularString)
                return DamperType.PKIS;
            if (typeFullString == my3GRectangularString)
                return DamperType.PKIS3G;
            if (typeFullString == myCartridgeString)
                return DamperType.PKIC;

            //Some old hits
            if (typeFullString.Substring(0, 3) == "PRR")
                return DamperType.PKIR;
            // A prefix starting with "PRR" gives PKIR, and any other unknown prefix gives PKIS. A
            // prefix shorter than three characters throws in Substring.
            return DamperType.PKIS;

        }

        /// <summary>
        /// Converts the first part of the ElvisCode to FireResistance.
        /// </summary>
        protected FireResistance GetFireResistance(string myElvisCode)
        {
            //Remove EI*** part
            int int_hit = myElvisCode.IndexOf("-");
            // Expects the code with the type prefix already removed, for example "EI60S-160-DV1"
            // gives "EI60S". The literal "EI30&E60S" is the form PKIC.GetElvisCode writes.
            // Anything unmatched gives EI120S.
            string myString = myElvisCode.Substring(0, int_hit);

            switch (myString)
            {
                case (myEI60SString):
                    return FireResistance.EI60S;
                case (myEI90SString):
                    return FireResistance.EI90S;
                case ("EI30&E60S"):
                    return FireResistance.EI30_E60S;
                default:
                    return FireResistance.EI120S;
            }
        }

        /// <summary>
        /// Converts the first single value part of the ElvisCode to Int32.
        /// </summary>
        protected int GetD(string myElvisCode)
        {
            // For example, "160-DV1" gives 160. A code without '-' throws, and non-digits throw
            // FormatException.
            int int_hit = myElvisCode.IndexOf("-");
            string myString = myElvisCode.Substring(0, int_hit);
            return Convert.ToInt32(myString);
        }

        /// <summary>
        /// Converts the first part of the ElvisCode to Int32.
        /// </summary>
        protected int GetWidth(string myElvisCode)
        {
            // Expects the width first, so "500x300-DV1" gives 500. The caller must strip "500x"
            // before calling GetHeight.
            int int_hit = myElvisCode.IndexOf("x");
            string myString = myElvisCode.Substring(0, int_hit);
            return Convert.ToInt32(myString);
        }

        /// <summary>
        /// Converts the first part of the ElvisCode to Int32.
        /// </summary>
        protected int GetHeight(string myElvisCode)
        {
            // For example, "300-DV1" gives 300.
            int int_hit = myElvisCode.IndexOf("-");
            string myString = myElvisCode.Substring(0, int_hit);
            return Convert.ToInt32(myString);
        }

        /// <summary>
        /// Converts the first part of the ElvisCode to MechanismType.
        /// </summary>
        protected MechanismType GetMechanism(string myElvisCode)
        {
            try
            {
                // Parses the whole remaining string, so anything after the mechanism makes the
                // result Unknown.
                return (MechanismType)System.Enum.Parse(typeof(MechanismType), myElvisCode.Replace('-', '_'), true);
            }
            catch (Exception)
            {
                return MechanismType.Unknown;
            }
        }
    }
}
