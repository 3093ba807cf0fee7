/*
 * Finds the customer of an existing document and computes the next document number for a type.
 * GetNextDocNumber first reads the stored last number from FATUNO for the type and serial. If none
 * is found, it falls back to scanning the document table for the highest existing number. Both
 * paths end in IncrementDocNumber, which adds one to the numeric tail and keeps a 15-character
 * zero-padded layout.
 */
using System;
using System.Text;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;


using Dorlevel.BLL.Core.Invoice.Common;


namespace Dorlevel.DM.Core.Invoice
{
    public partial class FatuIrsDM : FatuIrsBaseExDM<FatuIrsDAL>
    {
        protected override DALBaseValidation<FatuIrsDAL> GetDALValidationInstance()
        {
            return new FatuIrsValidation<FatuIrsDAL>();
        }

        #region Custom
        /// <summary>
        /// The table comes from TypeToTableName and the type code from TypeToString, and only the
        /// document number is quote-escaped. When no row matches, the method returns the text
        /// DocumentNotFoundForGivenInfo instead of null, so callers must test for that string.
        /// </summary>
        public string GetCustomerCodeOfDocument(short BranchID, InvoiceUseType DocumentType, string DocumentNumber)
        {
            StringBuilder sbTable = new StringBuilder();
            sbTable.Append("SELECT CARI_KODU FROM " + InvoiceCommonBLL.TypeToTableName(DocumentType) + " WHERE SUBE_KODU = " + Convert.ToString(BranchID));
            sbTable.Append(" AND FTIRSIP = '" + InvoiceCommonBLL.TypeToString(DocumentType) + "' AND FATIRS_NO = '" + EscapeSqlLiteral(DocumentNumber) + "'");
            DataTable dt = Fill(sbTable.ToString());
            string result = "DocumentNotFoundForGivenInfo";
            if (dt.Rows.Count > 0)
            {
                result = Convert.ToString(dt.Rows[0]["CARI_KODU"]);
            }

            return result;
        }

        public string GetNextDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            string result = string.Empty;
            string docSerial = string.Empty;
            if (UseSerial(ld, DocumentType))
            {
                docSerial = InvoiceCommonBLL.GetSerialByType(ld, DocumentType);
            }

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.Append("SELECT NUMARA FROM FATUNO WHERE TIP = '" + InvoiceCommonBLL.TypeToString(DocumentType) + "'");
            // Without a serial the lookup uses SERI IS NULL, because an equality comparison never
            // matches NULL in SQL.
            if (RCCoreLib.Assigned(docSerial))
            {
                sbQuery.Append(" AND SERI = '" + docSerial + "'");
            }
            else
            {
                sbQuery.Append(" AND SERI IS NULL");
            }

            DataTable dt = Fill(sbQuery.ToString());
            if (dt.Rows.Count > 0)
            {
                result = dt.Rows[0]["NUMARA"].ToString();
            }

            // A missing or empty FATUNO value sends control to GetDocNumber, which derives the
            // last number from the documents themselves.
            if (RCCoreLib.NotAssigned(result))
            {
                return GetDocNumber(ld, DocumentType);
            }
            else
            {

                return IncrementDocNumber(result);
            }
        }
        //önverilen seri bilgisine göre ilgili tablonun en son yaratılmış fatura numarasını buluyor
        private string GetDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            // Here result receives the serial, and docSerial receives the highest existing number,
            // which is then incremented.
            string result = string.Empty;
            string docSerial = string.Empty;

            if (UseSerial(ld, DocumentType))
            {
                result = InvoiceCommonBLL.GetSerialByType(ld, DocumentType);
            }

            docSerial = GetMaxDocNumberBySerial(result, DocumentType);

            return IncrementDocNumber(docSerial);
        }

        /// <summary>
        /// Splits the number at its first '0'. The part before that zero is kept as the prefix; the
        /// rest is parsed, increased by one, and left-padded with zeros so that prefix plus digits
        /// total 15 characters. Example: for "AB0000000000000" the first zero is at index 2, the
        /// tail parses to 0 and becomes 1, and 15-(2+1)=12 zeros give "AB0000000000001".
        /// </summary>
        private string IncrementDocNumber(string docNumber)
        {
            string docNumberReverse = Reverse(docNumber);
            if (docNumberReverse.LastIndexOf("0") != -1)
            {
                int subIndex = docNumberReverse.Length - (docNumberReverse.LastIndexOf("0") + 1);  //pozisyonu almak için
                string seri = docNumber.Substring(0, subIndex);                                   //"0" dan önceki sıfırları almak için
                long docNum = -1;
                // If the tail is not a whole number, for example when a zero in the prefix is
                // followed by letters, the number is returned unchanged.
                if (long.TryParse(docNumber.Substring(subIndex), out docNum))
                {
                    long temp2 = docNum + 1;
                    docNumber = seri;
                    // A result wider than 15 characters gives a negative length, so the loop does
                    // not run and the number simply grows longer.
                    int length = 15 - (subIndex + Convert.ToString(temp2).Length);
                    for (int counter = 0; counter < length; counter++)   //sıfırların tekrarlanma miktarı
                    {
                        docNumber += "0";                            //sıfırları eliminasyondan sonra kalan string e ekliyor
                    }
                    docNumber += Convert.ToString(temp2);

                }
            }
            else
            {
                // With no zero at all, the whole string must be numeric. It is incremented without
                // padding, so "129" becomes "130", and Convert.ToInt64 throws on other text.
                docNumber = Convert.ToString(Convert.ToInt64(docNumber) + 1);
            }
            return docNumber;
        }
        /// <summary>
        /// Starts from a 15-character floor, either all zeros or the serial right-padded with
        /// zeros, so a type with no documents still yields a number. That floor is replaced by the
        /// first suitable number from the descending list.
        /// </summary>
        private string GetMaxDocNumberBySerial(string docSerial, InvoiceUseType type)
        {
            string result = string.Empty; 

                if (string.IsNullOrEmpty(docSerial))
                {
                    result = "000000000000000";
                }
                else
                {
                    result = docSerial;
                    int length = 15 - docSerial.Length;
                    for (int i = 0; i < length; i++)
                    {
                        result = result + '0';
                    }
                }
                StringBuilder sbQuery = new StringBuilder();
                // Ordering is by text, so the first row is the greatest number only when the
                // numbers share one zero-padded width. Without a serial the pattern is a bare
                // wildcard, which matches every number of the type in any branch.
                sbQuery.Append("SELECT FATIRS_NO FROM " + InvoiceCommonBLL.TypeToTableName(type) + " WHERE FATIRS_NO LIKE '" + docSerial + "%'");
                sbQuery.Append(" AND FTIRSIP = '" + InvoiceCommonBLL.TypeToString(type) + "' ORDER BY FATIRS_NO DESC");
                DataTable dt = Fill(sbQuery.ToString());
                // With no serial, numbers that carry a serial prefix are skipped.
                foreach (DataRow row in dt.Rows)
                {
                    string number = Convert.ToString(row["FATIRS_NO"]);
                    long numericValue;
                    if (RCCoreLib.Assigned(docSerial) || long.TryParse(number, out numericValue))
                    {
                        result = number;
                        break;
                    }
            }
            return result;
        }
        
        /// <summary>
        /// Sales types read the sales invoice parameters, the others the purchase ones; serial
        /// numbering is on when FATURADA_SERI_VARMI is "E".
        /// </summary>
        private bool UseSerial(LogonDetail ld, InvoiceUseType type)
        {
            string catalogName = InvoiceCommonBLL.IsSalesType(type) ? Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM : Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_AFATUPRM;
            using (var bllFact = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                // The proxy is disposed after each call. GetNextDocNumber can reach UseSerial and
                // GetSerialByType twice: once directly and again through GetDocNumber.
                FATUPRMBASEDAL param = bllFact.Channel.GetModuleParameter(ld, catalogName) as FATUPRMBASEDAL;
                return RCCoreLib.Assigned(param) && param.UseSerial == "E";
            }
        }

        private string Reverse(string st)
        {
            char[] arr = st.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }

        /// <summary>
        /// Doubles each single quote, which is how SQL writes a quote inside a string literal; a
        /// null input is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

    }
}
