/*
 * A plain container of twenty-six public string fields in thirteen matching str/txt pairs, with no
 * methods or checks. Callers set and read the fields directly.
 */
using System.Windows.Forms;
using TelmeRen;
using IxsaLor;



namespace TelmeRen
{
    /// <summary>
    /// Every field starts as null until it is assigned, so readers must handle unset entries.
    /// </summary>
    public class PrintData
    {
        /// <summary>
        /// Each str field is directly followed by its txt counterpart, an order kept through the
        /// list.
        /// </summary>
        public string strProjName;
        public string txtProjName;
        public string strProjQuote;
        public string txtProjQuote;
        public string strProjDate;
        public string txtProjDate;
        public string strProjSalesRep;
        public string txtProjSalesRep;
        public string strCustName;
        public string txtCustName;
        public string strCustPhone;
        public string txtCustPhone;
        public string strCustEmail;
        public string txtCustEmail;
        public string strCompName;
        public string txtCompName;
        public string strCompEmail;
        public string txtCompEmail;
        public string strCompAddress;
        public string txtCompAddress;
        public string strCompCity;
        public string txtCompCity;
        public string strCompPhone;
        public string txtCompPhone;
        public string strCompFax;
        public string txtCompFax;
    }
}
