/*
 * Carries project, customer and company details for printing as public string fields, paired as
 * one str and one txt field per item; with no methods or constructor, callers set and read the
 * fields directly.
 */
using System;

namespace VAV_Damper_Selector_Print
{
    public class PrintData
    {
        public String strProjName;
        public String txtProjName;

        public String strProjQuote;
        public String txtProjQuote;

        public String strProjDate;
        public String txtProjDate;

        public String strProjSalesRep;
        public String txtProjSalesRep;

        public String strCustName;
        public String txtCustName;

        public String strCustPhone;
        public String txtCustPhone;

        public String strCustEmail;
        public String txtCustEmail;

        public String strCompName;
        public String txtCompName;

        public String strCompEmail;
        public String txtCompEmail;

        public String strCompAddress;
        public String txtCompAddress;

        public String strCompCity;
        public String txtCompCity;

        public String strCompPhone;
        public String txtCompPhone;

        /// <summary>
        /// Any pair a caller leaves unset stays null, not an empty string.
        /// </summary>
        public String strCompFax;
        public String txtCompFax;
    }
}
