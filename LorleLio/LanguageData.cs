/*
 * Reads translated texts, a stored pricing version and currency coefficients from the database
 * named by LanguageConnectionString, and writes the pricing version back. Each method opens its
 * own SqlDatabase, runs one statement and closes it in finally, so no connection is held between
 * calls. Failures are rethrown as a plain Exception with a fixed text plus the original message.
 * The parameterless members serve the second language interface by converting between the stored
 * int and the PricingVersion enum and calling the int-based methods.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using IxsaLor.Languages;

namespace LorleLio
{

    /// <TITLE>Språkhjälpklass</TITLE>
    /// <WHA>Denna klass används av DamperOverview för att läsa/skriva språkdata till databasen.</WHA>

    public class LanguageData : ILanguageData, VAV_Damper_Selector.Languages.ILanguageData
    {

        #region Constructor

        public LanguageData()
        {
            // Runs at construction, before any read or write on this instance.
            SqlDatabase.CopyDatabase(Properties.Settings.Default.LanguageConnectionString, true);
        }

        #endregion

        #region ILanguageData handler

        /// <summary>
        /// Returns a DataSet whose single table holds only the column named by language, for every
        /// row of TextTranslations, unsorted and unfiltered. Any ']' is doubled, so a]b reads
        /// column [a]]b]. A missing column surfaces as the wrapped exception below.
        /// </summary>
        public DataSet GetLanguage(string language)
        {
            SqlDatabase sqlDatabase = null;
            DataSet langDS = null;

            try
            {
                sqlDatabase = new SqlDatabase(Properties.Settings.Default.LanguageConnectionString);
                langDS = new DataSet();
                sqlDatabase.DataAdapter.SelectCommand = new System.Data.SqlServerCe.SqlCeCommand("SELECT [" + language.Replace("]", "]]") + "] FROM [TextTranslations]", sqlDatabase.Connection);
                sqlDatabase.DataAdapter.Fill(langDS);
            }
            catch(Exception exe)
            {
                throw new Exception("Unable to read " + language + " from database.\n\n" + exe.Message);
            }

            finally
            {
                if (sqlDatabase != null)
                {
                    sqlDatabase.Close();
                }
            }

            return langDS;

        }

        /// <summary>
        /// Reads the first value of the first row of UserSettings, and an empty table gives 0. A
        /// null value there makes Convert.ToInt32 throw, and that error is rethrown below.
        /// </summary>
        public int GetPricingVersion(string language)
        {
            SqlDatabase sqlDatabase = null;
            int version = 0;

            try
            {
                sqlDatabase = new SqlDatabase(Properties.Settings.Default.LanguageConnectionString);
                DataSet langDS = new DataSet();
                sqlDatabase.DataAdapter.SelectCommand = new System.Data.SqlServerCe.SqlCeCommand("SELECT PricingVersion FROM [UserSettings]", sqlDatabase.Connection);
                sqlDatabase.DataAdapter.Fill(langDS);

                if ((langDS.Tables[0] != null) && (langDS.Tables[0].Rows.Count > 0))
                {
                    version = Convert.ToInt32(langDS.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception exe)
            {
                throw new Exception("Unable to read PricingVersion from database.\n\n" + exe.Message);
            }

            finally
            {
                if (sqlDatabase != null)
                {
                    sqlDatabase.Close();
                }
            }

            return version;
        }

        public void SetPricingVersion(int version)
        {
            SqlDatabase sqlDatabase = null;

            try
            {
                sqlDatabase = new SqlDatabase(Properties.Settings.Default.LanguageConnectionString);
                // The UPDATE has no WHERE clause, so every row of UserSettings gets the value; the
                // int is written into the SQL text as digits.
                sqlDatabase.ExecuteNonQuery("UPDATE [UserSettings] SET PricingVersion="+version.ToString());
            }
            catch (Exception exe)
            {
                throw new Exception("Unable to set PricingVersion to database.\n\n" + exe.Message);
            }

            finally
            {
                if (sqlDatabase != null)
                {
                    sqlDatabase.Close();
                }
            }
        }


        /// <summary>
        /// Returns 0.0 for an empty table and throws on any error, including a product group or
        /// a language that is not found, so no price is computed with a made-up coefficient.
        /// </summary>
        public double CurrencyCoefficient(string DamperType, string FireResistance, string currencyCoefficientType)
        {
            SqlDatabase sqlDatabase = null;
            double result = 0.0;

            try
            {
                sqlDatabase = new SqlDatabase(Properties.Settings.Default.LanguageConnectionString);
                DataSet currencyDS = new DataSet();
                sqlDatabase.DataAdapter.SelectCommand = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [CoefCurrencyPerLanguage]", sqlDatabase.Connection);
                sqlDatabase.DataAdapter.Fill(currencyDS);

                if ((currencyDS.Tables[0] != null) && (currencyDS.Tables[0].Rows.Count > 0))
                {
                    DataView DV = currencyDS.Tables[0].DefaultView;
                    // DataView.Find searches the sort key, so this Sort is what makes ProductGroup
                    // the lookup column.
                    DV.Sort = "ProductGroup";

                    int index = -1;
                    // Only the exact values PKIR and PKIS use a composite key: "PKIS" with "EI90S"
                    // looks up ProductGroup "PKIS-EI90S". Every other type, including PKIR3G and
                    // PKIS3G, is looked up by its own name, and FireResistance is ignored.
                    if (DamperType == "PKIR" || DamperType == "PKIS")
                    {
                        index = DV.Find(DamperType + "-" + FireResistance);
                        // When no row matches, index is -1 and indexing throws. The catch below
                        // passes that on. The cast also throws if the column is not a double.
                        result = (double)DV[index][currencyCoefficientType];
                    }
                    else
                    {
                        index = DV.Find(DamperType);
                        result = (double)DV[index][currencyCoefficientType];
                    }
                }
                else
                {
                    result = 0.00;
                }
            }
            catch (Exception exe)
            {
                // Every exception is passed on, including a missing table, a missing column or
                // a missing group.
                throw new Exception("Unable to read CurrencyCoefficient from database.\n\n" + exe.Message);
            }
            finally
            {
                if (sqlDatabase != null)
                {
                    sqlDatabase.Close();
                }
            }

            return result;
        }


        #endregion

        #region VAV_Damper_Selector ILanguageData handler

        /// <summary>
        /// The same pricing version as GetPricingVersion(string), which does not depend on the
        /// language.
        /// </summary>
        public VAV_Damper_Selector.Languages.Language.PricingVersion GetPricingVersion()
        {
            // The int is cast to the enum without checking that it is a defined member, so a
            // stored value outside the enum passes through unchanged.
            return (VAV_Damper_Selector.Languages.Language.PricingVersion)GetPricingVersion("");
        }

        public void SetPricingVersion(VAV_Damper_Selector.Languages.Language.PricingVersion version)
        {
            // Stores the enum's underlying integer value through the int overload.
            SetPricingVersion((int)version);
        }

        #endregion
    }

}
