/*
 * Reads damper data tables from a local SQL Server Compact database and also supplies fixed
 * per-type coefficients, blade thicknesses and noise parameter sets from constants written into
 * the code. Each Load method builds a table name from its arguments and passes it to
 * GetSQLDamperData. That method opens a connection, runs SELECT * on the table, closes the
 * connection and returns the first table's default view. The Load methods return nothing; they
 * store the result in DamperData_DS and DamperData_DV, so each Load call replaces the previous
 * result and callers read the properties after the call they need. The constructor's CopyDatabase
 * call runs before any load on the instance.
 */
using System;
using System.Data;
using IxsaLor.Dampers;

namespace LorleLio
{

    /// <TITLE>Datahjälpklass</TITLE>
    /// <WHA>Denna klass används av DamperOverview för att läsa/skriva data till databasen.</WHA>

    public sealed class DamperData : IDamperData
    {
        // Variabler

        #region Variables

        private string m_sConn1 = Properties.Settings.Default.DamperDatabaseConnectionString;
        /// <summary>
        /// Holds a database object only while GetSQLDamperData runs; it is created there and set
        /// back to null in its finally block, so it is null between loads.
        /// </summary>
        private SqlDatabase sqlDatabase;

        #endregion

        // Properties

        #region Properties

        /// <summary>
        /// DS för dämpardata (priser, storlekar, vikt, volym)
        /// </summary>
        public DataSet DamperData_DS { get; private set; }
        /// <summary>
        /// DamperData_DS som tabell (första tabellen i DS)
        /// </summary>
        public DataView DamperData_DV { get; private set; }

        #endregion
        

        // Metoder

        #region Constructor
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        public DamperData()
        {
            // Uses the same connection string as every later read and runs before any Load method
            // can be called on this instance.
            SqlDatabase.CopyDatabase(m_sConn1, true);
        }

        #endregion

        #region Methods for loading selected type and size information

        /// <summary>
        /// Denna metod läser pris data från databasen
        /// </summary>
        public void LoadDamperPrices(string damperType, string fireResistance = "")
        {

            // A fresh DataSet per call makes Tables[0] in GetSQLDamperData the table just read. If
            // that read throws, the properties are left holding this empty DataSet and the empty
            // DataView below, not the earlier result.
            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();
            // if we want to load pricelist for 3G dampers
            if (damperType.Contains("3G"))
            {
                // Any type containing "3G" anywhere, such as "PKIR3G" or "PKIS3G", shares this one
                // table, and fireResistance is ignored.
                this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "Prices3G");
            }
            else
            {
                // Type and fire resistance are joined with no separator: "PKIS" and "EI90S" give
                // table PricesPKISEI90S, and "PKIR" with the default empty fireResistance gives
                // PricesPKIR.
                this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "Prices" + damperType + fireResistance);
            }

        }


        /// <summary>
        /// Denna metod läser pris data från databasen för actuator
        /// </summary>
        public void LoadMechanismPrices()
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // A fixed table name with no arguments, so every call reads the same whole table.
            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "PricesMechanism");

        }

        /// <summary>
        /// Denna metod läser pris data från databasen för cover
        /// </summary>
        public void LoadCoverPlatePrices(string coverPlateType)
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // coverPlateType is appended unchanged and decides the whole table name after
            // "Prices"; GetSQLDamperData quotes it in brackets.
            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "Prices" + coverPlateType);

        }

        /// <summary>
        /// Denna metod läser storlek data från databasen
        /// </summary>
        private void LoadSize()
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // The rectangular size lookups and LoadHeights all end here. The whole table is read
            // with no filter into DamperData_DV.
            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "tblSizePKIS");

        }

        /// <summary>
        /// Denna metod läser höjd data från databasen
        /// </summary>
        public void LoadHeights()
        {
            // Heights have no circular case, so they always come from tblSizePKIS.
            this.LoadSize();
        }

        /// <summary>
        /// Denna metod läser längd data från databasen
        /// </summary>
        public void LoadLengths(bool isCircular)
        {
            // Circular dampers read tblDimensionPKIR and the rest read tblSizePKIS. LoadR1 and
            // LoadR2 make the same choice, so for one isCircular value the three methods leave the
            // same view.
            if (isCircular)
            {
                this.LoadDimensions();
            }
            else
            {
                this.LoadSize();
            }
        }

        /// <summary>
        /// Denna metod läser diametrar från databasen
        /// </summary>
        public void LoadR1(bool isCircular)
        {
            // Same split as LoadLengths: the circular flag alone picks the table.
            if (isCircular)
            {
                this.LoadDimensions();
            }
            else
            {
                this.LoadSize();
            }
        }

        /// <summary>
        /// Denna metod läser diametrar från databasen
        /// </summary>
        public void LoadR2(bool isCircular)
        {
            if (isCircular)
            {
                this.LoadDimensions();
            }
            else
            {
                this.LoadSize();
            }
        }
        
        /// <summary>
        /// Denna metod läser volym data från databasen
        /// </summary>
        /// <param name="damperType"></param>
        /// <param name="fireResistance"></param>
        public void LoadVolumes(string damperType, string fireResistance = "")
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // Only the exact values "PKIR3G" and "PKIS3G" are mapped to their base type, so those
            // types share volumes with it: "PKIS3G" with "EI120S" reads VolumesPKISEI120S. Any
            // other value passes through unchanged.
            string tmpDamperType = damperType;
            if (damperType == "PKIR3G")
            {
                tmpDamperType = "PKIR";
            }
            else if (damperType == "PKIS3G")
            {
                tmpDamperType = "PKIS";
            }

            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "Volumes" + tmpDamperType + fireResistance);

        }


        /// <summary>
        /// Denna metod läser vikt data från databasen
        /// </summary>
        public void LoadWeights(string damperType)
        {

            // For a type not matched below, no read happens, and the properties stay the empty
            // DataSet and an empty DataView not bound to any table.
            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // PKIC and the PKIS types read their own weight tables, while the PKIR types read the
            // dimension table instead.
            if (damperType == "PKIC")
            {
                this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "WeightsPKIC");
            }
            else if (damperType == "PKIS" || damperType == "PKIS3G")
            {
                this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "tblWeightPKIS");
            }
            else if (damperType == "PKIR" || damperType == "PKIR3G")
            {
                // LoadDimensions replaces DS and DV again, so the objects created above are
                // dropped.
                this.LoadDimensions();
            }

        }

        /// <summary>
        /// Denna metod läser artikelnummer från databasen
        /// </summary>
        public void LoadArticleNumbers()
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // No filter is applied, so all rows of the table are returned in the view.
            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "ArticleNumbers");

        }

        /// <summary>
        /// Denna metod läser dimensioner från databasen
        /// </summary>
        private void LoadDimensions()
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // Shared by LoadLengths, LoadR1 and LoadR2 for circular dampers and by LoadWeights for
            // the PKIR types.
            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "tblDimensionPKIR");

        }

        /// <summary>
        /// Denna metod läser beskrivningar från databasen
        /// </summary>
        public void LoadDescriptions()
        {

            this.DamperData_DS = new DataSet();
            this.DamperData_DV = new DataView();

            // Reads every row of the table with no filter, like LoadArticleNumbers.
            this.DamperData_DV = this.GetSQLDamperData(this.DamperData_DS, "Descriptions");

        }

        // Properties

        #region Properties

        public double CoverPlateDensity { get { return 924.0; } }

        #endregion

        #region Methods

        /// <summary>
        /// Denna metod returnerar K1 data
        /// </summary>
        public double GetK1(string damperType, string fireResistance="", double diameter=0.0)
        {

            // Values come from fixed constants, not the database. PKIR types ignore fireResistance
            // and diameter, PKIS types depend only on fireResistance, and PKIC depends only on
            // diameter. Any type, fire resistance or diameter not listed returns 1.0.
            if (damperType == "PKIR" || damperType == "PKIR3G")
            {
                return 4.4892;
            }
            else if (damperType == "PKIS" || damperType == "PKIS3G")
            {
                if (fireResistance == "EI90S")
                {
                    return 5.6286;
                }
                else if (fireResistance == "EI120S")
                {
                    return 5.2862;
                }
                else
                {
                    return 1.0;
                }
            }
            else if (damperType == "PKIC")
            {
                // Diameter is compared with exact double equality, so 160.0 matches but 160.4, or
                // 159.99999 from earlier arithmetic, falls through to 1.0.
                if (diameter == 100.0)
                {
                    return 0.00434;
                }
                else if (diameter == 125.0)
                {
                    return 0.01038;
                }
                else if (diameter == 150.0)
                {
                    return 0.02036;
                }
                else if (diameter == 160.0)
                {
                    return 0.02568;
                }
                else if (diameter == 180.0)
                {
                    return 0.03899;
                }
                else if (diameter == 200.0)
                {
                    return 0.0563;
                }
                else
                {
                    return 1.0;
                }
            }
            else
            {
                return 1.0;
            }

        }

        /// <summary>
        /// Denna metod returnerar K2 data
        /// </summary>
        public double GetK2(string damperType, string fireResistance = "")
        {

            // Unlike GetK1 there is no diameter case, so PKIC, like every unlisted type, gets 1.0.
            // PKIS types with a fire resistance other than EI90S or EI120S also get 1.0.
            if (damperType == "PKIR" || damperType == "PKIR3G")
            {
                return 1.2168;
            }
            else if (damperType == "PKIS" || damperType == "PKIS3G")
            {
                if (fireResistance == "EI90S")
                {
                    return 1.5239;
                }
                else if (fireResistance == "EI120S")
                {
                    return 1.5635;
                }
                else
                {
                    return 1.0;
                }
            }
            else
            {
                return 1.0;
            }

        }

        /// <summary>
        /// Denna metod returnerar bladtjocklek
        /// </summary>
        public double GetBladeThickness(string damperType, string fireResistance = "")
        {
            // Unmatched cases return 0.0 here, not the 1.0 fallback of GetK1 and GetK2. PKIR types
            // accept EI60S but PKIS types do not, so "PKIS" with "EI60S" returns 0.0. PKIC returns
            // 30.0 whatever the fire resistance.
            if (damperType == "PKIR" || damperType == "PKIR3G")
            {
                if (fireResistance == "EI60S")
                {
                    return 27.0;
                }
                else if (fireResistance == "EI90S")
                {
                    return 35.0;
                }
                else if (fireResistance == "EI120S")
                {
                    return 40.0;
                }
                else
                {
                    return 0.0;
                }
            }
            else if (damperType == "PKIS" || damperType == "PKIS3G")
            {
                if (fireResistance == "EI90S")
                {
                    return 40.0;
                }
                else if (fireResistance == "EI120S")
                {
                    return 50.0;
                }
                else
                {
                    return 0.0;
                }
            }
            else if (damperType == "PKIC")
            {
                return 30.0;
            }
            else
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Fills all eight Np fields of a new NoiseParameter from fixed constants, chosen as in
        /// GetK1: PKIR types by type alone, PKIS types by fireResistance and PKIC by exact
        /// diameter. For any other type, fire resistance or diameter, the object is returned as
        /// constructed, with none of its fields set here.
        /// </summary>
        public NoiseParameter GetXNoiseParameter(string damperType, string fireResistance = "", double diameter = 0.0)
        {
            NoiseParameter result = new NoiseParameter();

            if (damperType == "PKIR" || damperType == "PKIR3G")
            {
                result.Np63 = 1.4588;
                result.Np125 = 2.9664;
                result.Np250 = 4.1743;
                result.Np500 = 3.7411;
                result.Np1k = 3.6268;
                result.Np2k = 3.4789;
                result.Np4k = 2.5526;
                result.Np8k = 1.9441;
            }
            else if (damperType == "PKIS" || damperType == "PKIS3G")
            {
                if (fireResistance == "EI90S")
                {
                    result.Np63 = 12.473;
                    result.Np125 = 20.693;
                    result.Np250 = 25.228;
                    result.Np500 = 29.611;
                    result.Np1k = 28.677;
                    result.Np2k = 23.681;
                    result.Np4k = 18.293;
                    result.Np8k = 12.187;
                }
                else if (fireResistance == "EI120S")
                {
                    result.Np63 = 12.262;
                    result.Np125 = 20.15;
                    result.Np250 = 25.0;
                    result.Np500 = 28.638;
                    result.Np1k = 28.166;
                    result.Np2k = 23.388;
                    result.Np4k = 17.946;
                    result.Np8k = 11.667;
                }
            }
            else if (damperType == "PKIC")
            {
                // Exact equality again: only 100, 125, 150, 160, 180 and 200 select a set.
                if (diameter == 100.0)
                {
                    result.Np63 = 9.4363;
                    result.Np125 = 15.828;
                    result.Np250 = 20.904;
                    result.Np500 = 23.864;
                    result.Np1k = 22.466;
                    result.Np2k = 25.235;
                    result.Np4k = 30.036;
                    result.Np8k = 29.96;
                }
                else if (diameter == 125.0)
                {
                    result.Np63 = 3.5979;
                    result.Np125 = 20.736;
                    result.Np250 = 23.439;
                    result.Np500 = 24.11;
                    result.Np1k = 22.893;
                    result.Np2k = 27.662;
                    result.Np4k = 28.002;
                    result.Np8k = 24.825;
                }
                else if (diameter == 150.0)
                {
                    result.Np63 = 15.259;
                    result.Np125 = 23.594;
                    result.Np250 = 24.79;
                    result.Np500 = 24.841;
                    result.Np1k = 25.176;
                    result.Np2k = 26.798;
                    result.Np4k = 25.131;
                    result.Np8k = 22.819;
                }
                else if (diameter == 160.0)
                {
                    result.Np63 = 3.6523;
                    result.Np125 = 20.591;
                    result.Np250 = 22.377;
                    result.Np500 = 23.205;
                    result.Np1k = 24.19;
                    result.Np2k = 28.21;
                    result.Np4k = 28.19;
                    result.Np8k = 22.887;
                }
                else if (diameter == 180.0)
                {
                    result.Np63 = 7.1148;
                    result.Np125 = 20.712;
                    result.Np250 = 24.955;
                    result.Np500 = 23.799;
                    result.Np1k = 25.194;
                    result.Np2k = 27.712;
                    result.Np4k = 26.306;
                    result.Np8k = 21.098;
                }
                else if (diameter == 200.0)
                {
                    result.Np63 = 10.178;
                    result.Np125 = 23.653;
                    result.Np250 = 25.457;
                    result.Np500 = 23.811;
                    result.Np1k = 26.899;
                    result.Np2k = 29.704;
                    result.Np4k = 27.093;
                    result.Np8k = 20.77;
                }
            }

            return result;
        }

        /// <summary>
        /// Same selection rules and the same unset-object fallback as GetXNoiseParameter, with a
        /// separate constant set for each case; several of these values are negative.
        /// </summary>
        public NoiseParameter GetYNoiseParameter(string damperType, string fireResistance = "", double diameter = 0.0)
        {
            NoiseParameter result = new NoiseParameter();

            if (damperType == "PKIR" || damperType == "PKIR3G")
            {
                result.Np63 = 27.133;
                result.Np125 = 16.768;
                result.Np250 = 4.9751;
                result.Np500 = 8.7064;
                result.Np1k = 8.95;
                result.Np2k = 10.83;
                result.Np4k = 17.336;
                result.Np8k = 19.895;
            }
            else if (damperType == "PKIS" || damperType == "PKIS3G")
            {
                if (fireResistance == "EI90S")
                {
                    result.Np63 = 15.199;
                    result.Np125 = 2.6635;
                    result.Np250 = -6.1593;
                    result.Np500 = -9.0503;
                    result.Np1k = -8.6766;
                    result.Np2k = -3.8204;
                    result.Np4k = 3.2373;
                    result.Np8k = 9.6742;
                }
                else if (fireResistance == "EI120S")
                {
                    result.Np63 = 15.109;
                    result.Np125 = 3.5689;
                    result.Np250 = -5.47;
                    result.Np500 = -7.2635;
                    result.Np1k = -7.5002;
                    result.Np2k = -2.9524;
                    result.Np4k = 3.7623;
                    result.Np8k = 10.128;
                }
            }
            else if (damperType == "PKIC")
            {
                if (diameter == 100.0)
                {
                    result.Np63 = 25.42;
                    result.Np125 = 18.485;
                    result.Np250 = 11.523;
                    result.Np500 = 7.1945;
                    result.Np1k = 10.815;
                    result.Np2k = 1.447;
                    result.Np4k = -9.6751;
                    result.Np8k = -13.908;
                }
                else if (diameter == 125.0)
                {
                    result.Np63 = 34.732;
                    result.Np125 = 8.5865;
                    result.Np250 = 6.3815;
                    result.Np500 = 3.1598;
                    result.Np1k = 1.6403;
                    result.Np2k = -10.134;
                    result.Np4k = -14.669;
                    result.Np8k = -12.013;
                }
                else if (diameter == 150.0)
                {
                    result.Np63 = 10.173;
                    result.Np125 = 0.5428;
                    result.Np250 = -5.6789;
                    result.Np500 = -3.5796;
                    result.Np1k = -6.7042;
                    result.Np2k = -11.332;
                    result.Np4k = -10.85;
                    result.Np8k = -9.2137;
                }
                else if (diameter == 160.0)
                {
                    result.Np63 = 35.775;
                    result.Np125 = 0.0891;
                    result.Np250 = -3.0266;
                    result.Np500 = -3.4082;
                    result.Np1k = -5.9628;
                    result.Np2k = -14.095;
                    result.Np4k = -16.407;
                    result.Np8k = -10.698;
                }
                else if (diameter == 180.0)
                {
                    result.Np63 = 28.108;
                    result.Np125 = -4.5817;
                    result.Np250 = -12.371;
                    result.Np500 = -8.8107;
                    result.Np1k = -11.703;
                    result.Np2k = -16.632;
                    result.Np4k = -15.579;
                    result.Np8k = -8.5255;
                }
                else if (diameter == 200.0)
                {
                    result.Np63 = 19.926;
                    result.Np125 = -7.9905;
                    result.Np250 = -12.142;
                    result.Np500 = -6.2013;
                    result.Np1k = -13.181;
                    result.Np2k = -18.621;
                    result.Np4k = -16.962;
                    result.Np8k = -8.2289;
                }
            }

            return result;
        }
        #endregion

        #endregion

        // Databashanterare

        #region Database handler

        /// <summary>
        /// Denna metode returnerar DataView från en SQL query
        /// </summary>
        private DataView GetSQLDamperData(DataSet DS, string SQLName)
        {

            // DS must be empty on entry, because the result is read from Tables[0]. A DataSet that
            // already held a table could return that older table instead of the one just filled.
            // Every caller passes a new DataSet.
            DataView DV;

            try
            {

                // A new database object for each call; the finally block closes and clears it
                // whether the read succeeds or fails.
                this.sqlDatabase = new SqlDatabase(m_sConn1);

                // Doubling any ']' keeps the name one bracketed identifier, so a name a]b becomes
                // SELECT * FROM [a]]b]. The table name is the only variable part of the query.
                this.sqlDatabase.DataAdapter.SelectCommand = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [" + SQLName.Replace("]", "]]") + "]", this.sqlDatabase.Connection);
                this.sqlDatabase.DataAdapter.Fill(DS);
                // DefaultView stays tied to its table, so DamperData_DV shows the same rows as
                // DamperData_DS.Tables[0].
                DV = DS.Tables[0].DefaultView;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing table, is rethrown with the table name in the
                // message and the original kept as InnerException; finally still closes the
                // connection afterwards.
                throw new Exception("Unable to read " + SQLName + " from database.", ex);
            }

            finally
            {

                // close connection
                if (this.sqlDatabase != null)
                {
                    this.sqlDatabase.Close();
                    // Clearing the field keeps a closed object from staying on the instance
                    // between calls.
                    this.sqlDatabase = null;
                }

            }

            return DV;

        }

        #endregion

    }

}
