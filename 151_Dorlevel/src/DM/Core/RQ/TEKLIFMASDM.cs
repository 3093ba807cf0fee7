/*
 * Reads quotation header data for four purposes: the customer code of a document, the next
 * document number, the open lines to display, and the quotations already ordered for a CRM
 * opportunity. Next-number generation first reads the stored number in FATUNO for the document
 * type and serial. When none is stored, it falls back to scanning TEKLIFMAS for the highest
 * existing number with the serial prefix. Either number then goes through IncrementDocNumber,
 * which keeps the text prefix and pads the numeric tail back to 15 characters. All queries run
 * through the inherited Fill.
 */
namespace Dorlevel.DM.Core.RQ
{
    using System;
    using System.Data;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Core.RQ;
    using System.Text;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.Core;
    using Dorlevel.BLL.Core.RQ.Common;
    using Dorlevel.Database;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.WCF.WFDMService;
    using Dorlevel.WCF;

    public class TEKLIFMASDM : TEKLIFMASBaseDM<TBLTEKLIFMASDAL>
    {
        /// <summary>
        /// Returns the marker text "DocumentNotFoundForGivenInfo" instead of null when no header
        /// matches; when several rows match, the first one returned is used.
        /// </summary>
        public String GetCustomerCodeOfDocument(short BranchID, InvoiceUseType DocumentType, string DocumentNumber)
        {
            StringBuilder sbCustCode = new StringBuilder();
            sbCustCode.Append("SELECT CARI_KODU FROM TEKLIFMAS WHERE SUBE_KODU = " + Convert.ToString(BranchID));
            // Single quotes in the document number are doubled before it is placed in the literal.
            sbCustCode.Append(" AND FTIRSIP = '" + RQCommonBLL.TypeToString(DocumentType) + "' AND FATIRS_NO = '" + (DocumentNumber ?? string.Empty).Replace("'", "''") + "'");
            
            DataTable dtResult = Fill(sbCustCode.ToString());

            string customerCode = "DocumentNotFoundForGivenInfo";
            if (dtResult.Rows.Count > 0)
                customerCode = Convert.ToString(dtResult.Rows[0]["CARI_KODU"]);
            
            return customerCode;
        }
        
        /// <summary>
        /// The serial is looked up only when a parameter exists and its UseSerial equals "E";
        /// without a serial, the FATUNO query matches rows whose SERI is NULL.
        /// </summary>
        public string GetNextDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            string maxDocNumber = string.Empty;
            string serial = string.Empty;

            TEKLIFPRM param = RQCommonBLL.TypeToParameter(ld, DocumentType);
            if (RCCoreLib.Assigned(param) && param.UseSerial == "E")
            {
                serial = RQCommonBLL.GetSerialByType(ld, DocumentType);                             
            }           

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT NUMARA FROM FATUNO WHERE TIP = '" + RQCommonBLL.TypeToString(DocumentType) + "'");
            if (RCCoreLib.Assigned(serial))
            {
                sb.Append(" AND SERI = '" + (serial ?? string.Empty).Replace("'", "''") + "'");
            }
            else
            {
                sb.Append(" AND SERI IS NULL");
            }

            DataTable dt = Fill(sb.ToString());

            if (dt.Rows.Count > 0)
            {
                maxDocNumber = dt.Rows[0]["NUMARA"].ToString();
            }

            // No stored number means the next one is derived from existing headers instead,
            // through GetDocNumber.
            if (RCCoreLib.NotAssigned(maxDocNumber))
            {
                return GetDocNumber(ld, DocumentType);
            }
            else
            {
                return IncrementDocNumber(maxDocNumber);
            }
        }

        /// <summary>
        /// The filter text is appended verbatim after the fixed conditions, so it must start with
        /// its own connector such as AND. Lines with TIPI 1 or 3, and lines where STHAR_GCMIK does
        /// not exceed FIRMA_DOVTUT, are never returned.
        /// </summary>
        public DataTable GetInformationToBeDisplayed(InvoiceUseType DocumentType, string filter)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM ");
            if (DocumentType == InvoiceUseType.iutPurchaseRequisition || DocumentType == InvoiceUseType.iutCustomerInquiry)
                sb.Append("TALEPTRAOTR ");
            else
                sb.Append("TEKLIFTRAOTR ");
            sb.Append("WHERE TIPI <> 1 AND TIPI <> 3 AND (STHAR_GCMIK - FIRMA_DOVTUT > 0) AND STHAR_HTUR = 'H' AND FTIRSIP = '" + RQCommonBLL.TypeToString(DocumentType) + "' ");
            if (RCCoreLib.Assigned(filter))
            {
                sb.Append(filter);
            }
            sb.Append(" ORDER BY FATIRS_NO,SIRA ");
            return Fill(sb.ToString());
        }

      public string CheckOrderedCRMQuotations(LogonDetail ld, string custCode, string candOppCode, CRMQuotationType qtype)
      {
        //Verilen CRM fırsat referans koduna ait sipariş oluşturulmuş teklifleri döndürür.
        string docNumConcat = string.Empty;

        //CRM parametrosundan siparişe çevrilen teklifte CRM fırsat referans kodunun tutulduğu alan bulunur
        CRMParamDal theOrderedCRMQuotationCheckParams= default(CRMParamDal);

              // The using covers only this one statement, so the service channel is disposed right
              // after the parameter is read.
              using(RCServiceFactory<IPageBLLManager> service = BllServiceFactory.CreateInstance<IPageBLLManager>())
              theOrderedCRMQuotationCheckParams= service.Channel.GetModuleParameter(ld, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

        if (RCCoreLib.Assigned(theOrderedCRMQuotationCheckParams)
         && RCCoreLib.Assigned(theOrderedCRMQuotationCheckParams.AdditionalFieldForQuotationOrderInvoice))
        {
          // Candidate quotations get the prefix "A-" and any other type gets "F-"; for candOppCode
          // "123" this gives "A-123".
          string opprType = qtype == CRMQuotationType.CandidateQuotation ? "A-" + candOppCode : "F-" + candOppCode;
          //Fırsat referans koduna ait sipariş oluşturulmuş teklifler arasinda;
          //servise gönderilen carinin ait teklifler aranır. Verilen limiti aşan belge numaları döndürülür
          StringBuilder sb = new StringBuilder();
          // The FATUEK column compared against that value is named by the CRM parameter and
          // inserted into the SQL as a column name.
          sb.Append("SELECT FATIRS_NO FROM TEKLIFMAS,FATUEK " +
                    "WHERE TEKLIFMAS.SUBE_KODU = FATUEK.SUBE_KODU " +
                    "AND TEKLIFMAS.FTIRSIP = FATUEK.FKOD " +
                    "AND TEKLIFMAS.FTIRSIP = FATUEK.FKOD " +
                    "AND TEKLIFMAS.FATIRS_NO = FATUEK.FATIRSNO " +
                    "AND TEKLIFMAS.CARI_KODU = FATUEK.CKOD " +
                    "AND TEKLIFMAS.CARI_KODU = "+RCDBCoreLib.DBStrVal(custCode)+
                    " AND TEKLIFMAS.TIPI <> 1 " +
                    "AND TEKLIFMAS.FTIRSIP = 'H' " +
                    "AND FATUEK." + theOrderedCRMQuotationCheckParams.AdditionalFieldForQuotationOrderInvoice + " = "+ RCDBCoreLib.DBStrVal(opprType)
                    );
          DataTable dt = Fill(sb.ToString());


          string fatirs_noString = "";
          // Builds a quoted, comma-separated list for the IN clause below; rows Q1 and Q2 give
          // 'Q1','Q2'.
          for (int i = 0; i < dt.Rows.Count; i++)
          {
            fatirs_noString += "'" + dt.Rows[i]["FATIRS_NO"].ToString() + "'";
            if (i < dt.Rows.Count - 1)
            {
              fatirs_noString += ",";
            }
          }

          if (!string.IsNullOrEmpty(fatirs_noString))
          {
            sb = new StringBuilder();
            // Runs only when the first query found documents, and keeps those whose FIRMA_DOVTUT
            // total over their TEKLIFTRA lines is above zero.
            sb.Append("SELECT FISNO FROM TEKLIFTRA WHERE STHAR_FTIRSIP = 'H' AND STHAR_ACIKLAMA = " + RCDBCoreLib.DBStrVal(custCode) + " AND FISNO IN (" + fatirs_noString +") GROUP BY FISNO HAVING SUM(FIRMA_DOVTUT) > 0");
            DataTable fatis_no_dt = Fill(sb.ToString());
            if (fatis_no_dt.Rows.Count > 0)
            {
              for (int i = 0; i < fatis_no_dt.Rows.Count; i++)
              {
                // The result separates entries with a comma and a space, e.g. 'Q1', 'Q2'. An empty
                // string means no documents qualified, or the CRM parameter or its field is not
                // set.
                docNumConcat += "'" + fatis_no_dt.Rows[i]["FISNO"].ToString() + "'";
                if (i< fatis_no_dt.Rows.Count-1)
                {
                  docNumConcat += ", ";
                }
              }
            }
          }
        }

        return docNumConcat;
      }

        /// <summary>
        /// Here maxDocNumber carries the serial and serial receives the highest existing number;
        /// the result is that number plus one.
        /// </summary>
        private string GetDocNumber(LogonDetail ld, InvoiceUseType DocumentType)
        {
            string maxDocNumber = string.Empty;
            string serial = string.Empty;

            TEKLIFPRM param = RQCommonBLL.TypeToParameter(ld, DocumentType);

            if (RCCoreLib.Assigned(param) && param.UseSerial == "E")
            {
                maxDocNumber = RQCommonBLL.GetSerialByType(ld, DocumentType);
            }

            serial = GetMaxDocNumberBySerial(maxDocNumber, DocumentType);
            return IncrementDocNumber(serial);
        }

        /// <summary>
        /// Finds the leftmost zero, keeps everything before it as the prefix, increments the rest
        /// as a number and pads it back to 15 characters. For "ABC000000000041" the prefix is
        /// "ABC", 41 becomes 42, and ten zeros give "ABC000000000042"; "000000000000000" becomes
        /// "000000000000001". If the tail from that zero is not numeric, the input is returned
        /// unchanged.
        /// </summary>
        private string IncrementDocNumber(string docNumber)
        {
            string reverseDocNumber = Reverse(docNumber);
            if (reverseDocNumber.LastIndexOf("0") != -1)
            {
                // The last zero in the reversed text is the first zero in the original; this turns
                // its index back into a position in the original text.
                int lastOccrenceOfZero = reverseDocNumber.Length - (reverseDocNumber.LastIndexOf("0") + 1);
                String firstPart = docNumber.Substring(0, lastOccrenceOfZero);
                          long parsedDocNumber= -1;
          if(Int64.TryParse(docNumber.Substring(lastOccrenceOfZero), out parsedDocNumber))
          {
            long incrementedNumber = parsedDocNumber + 1;
            docNumber = firstPart;
            // When the incremented value no longer fits in 15 characters, this count is negative,
            // no zeros are added and the result grows longer.
            int requiredNumberOfFillingZero = 15 - (lastOccrenceOfZero + Convert.ToString(incrementedNumber).Length);
            for (int i = 0; i < requiredNumberOfFillingZero; i++)
            {
              docNumber += "0";
            }
            docNumber += Convert.ToString(incrementedNumber);
          }
          
            }
            else
            {
                // Without any zero the whole text is parsed, so "123" becomes "124", and a
                // non-numeric value throws FormatException.
                docNumber = Convert.ToString(Convert.ToInt64(docNumber) + 1);
            }
            return docNumber;
        }

        /// <summary>
        /// The fallback is the serial padded with zeros to 15 characters, e.g. "AB" gives
        /// "AB0000000000000", which IncrementDocNumber turns into "AB0000000000001". It is returned
        /// when no TEKLIFMAS number of this type yields a usable row.
        /// </summary>
        private string GetMaxDocNumberBySerial(string docSerial, InvoiceUseType type)
        {
            String strSeriFormat = string.Empty;
            int i;
            int requiredNumberOfFillingZero;

            if (string.IsNullOrEmpty(docSerial))
            {
                strSeriFormat = "000000000000000";
            }
            else
            {
                strSeriFormat = docSerial;
                requiredNumberOfFillingZero = 15 - docSerial.Length;
                for (i = 0; i < requiredNumberOfFillingZero; i++)
                {
                    strSeriFormat += '0';
                }
            }

            StringBuilder sb = new StringBuilder();
            // Sorting is by text, descending, so the first usable row is the highest number as
            // text; for padded numbers of equal length that is also the numeric maximum.
            sb.Append("SELECT FATIRS_NO FROM TEKLIFMAS WHERE FATIRS_NO LIKE '" + (docSerial ?? string.Empty).Replace("'", "''") + "%' AND FTIRSIP = '" + RQCommonBLL.TypeToString(type) + "' ORDER BY FATIRS_NO DESC");
            DataTable dt = Fill(sb.ToString());

            // With no serial, numbers that carry a serial prefix are skipped.
            foreach (DataRow row in dt.Rows)
            {
                string number = Convert.ToString(row["FATIRS_NO"]);
                long numericValue;
                if (RCCoreLib.Assigned(docSerial) || long.TryParse(number, out numericValue))
                {
                    strSeriFormat = number;
                    break;
                }
            }

            return strSeriFormat;
        }

        private string Reverse(string st)
        {
            char[] chars = st.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
    }
}
