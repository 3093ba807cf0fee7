/*
 * Builds two strings for a printed document from a Hashtable of its identifying values: a key used
 * to detect duplicate prints, and a readable description. PrintingIDM exposes public Get methods
 * that forward to abstract Do methods, and each document kind overrides those. The cash variant
 * reads the table by string names, while the invoice variant reads it by the integer keys 0 to 3.
 * Each key is a concatenation of DesignLogNodes.GetValue results, one per identifying field.
 * Descriptions fetch their labels from the language resources of the current logon.
 */
using System;
using Dorlevel.DM.Common.Design;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Design.Cash;
using Dorlevel.DAL.Core.Design;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.IDM.Common.Design;
using System.Collections;
using Dorlevel.Database;

namespace Dorlevel.IDM.Common.Design
{
    public abstract class PrintingIDM <gtDAL> : InputDataManager <gtDAL>  where gtDAL : PrintingInputData
    {

        public abstract string DoGetDuplicatePrintControlKey(Hashtable keysAndValues);
        public abstract string DoGetDuplicatePrintDescription(Hashtable keysAndValues);

        /// <summary>
        /// The entry point callers use. The concrete class decides how the key is composed.
        /// </summary>
        public string GetDuplicatePrintControlKey(Hashtable keysAndValues)
        {
            return DoGetDuplicatePrintControlKey(keysAndValues);
        }

        public string GetDuplicatePrintDescription(Hashtable keysAndValues)
        {
           return DoGetDuplicatePrintDescription(keysAndValues);
        }
    }
}

namespace Dorlevel.IDM.Core.Design.Cash
{
    public class CashIDM : PrintingIDM<CashInputData>
    {
        /// <summary>
        /// Hashtable keys that callers must supply. A missing entry makes ToString throw.
        /// </summary>
        private const string IDX_FISNO = "VoucherNo";
        private const string IDX_KASAKOD = "CashCode";
        private const string IDX_TIP = "CashReceiptType";
        private const string IDX_IO = "IO";

        /// <summary>
        /// Four nodes are joined in a fixed order: number, cash code, receipt type, then
        /// income/expense. The same inputs therefore always give the same key.
        /// </summary>
        public override string DoGetDuplicatePrintControlKey(Hashtable keysAndValues)
        {
            return DesignLogNodes.GetValue(DesignLogNode.dlnNumara, keysAndValues[IDX_FISNO].ToString()) + 
                DesignLogNodes.GetValue(DesignLogNode.dlnKasaKod, keysAndValues[IDX_KASAKOD].ToString()) + 
                DesignLogNodes.GetValue(DesignLogNode.dlnTip, keysAndValues[IDX_TIP].ToString()) + 
                DesignLogNodes.GetValue(DesignLogNode.dlnGelirGider, keysAndValues[IDX_IO].ToString());
        }

        /// <summary>
        /// Produces three "label : value" lines separated by Environment.NewLine. The receipt type
        /// is part of the key but not of this text.
        /// </summary>
        public override string DoGetDuplicatePrintDescription(Hashtable keysAndValues)
        {
            string[] s = null;
            System.Collections.Generic.List<Dorlevel.Core.LanguageResource> l = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();
            l.Add(new Dorlevel.Core.LanguageResource(6,334));
            l.Add(new Dorlevel.Core.LanguageResource(6,318));
            l.Add(new Dorlevel.Core.LanguageResource(6,338));
            s = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, l);
            return String.Format("{0} : {1}{2}", s[0], keysAndValues[IDX_FISNO].ToString(),System.Environment.NewLine) +
                String.Format("{0} : {1}{2}", s[1], keysAndValues[IDX_KASAKOD].ToString(),System.Environment.NewLine) +
                String.Format("{0} : {1}", s[2], keysAndValues[IDX_IO].ToString());               
        }

        /// <summary>
        /// Cash input data gets no defaults.
        /// </summary>
        protected override void DoSetDefaultValues(CashInputData inputData)
        {
        }
    }
}

namespace Dorlevel.IDM.Core.Design.Invoice
{
    public class InvoiceIDM : PrintingIDM<InvoiceInputData>
    {
        /// <summary>
        /// Takes the number from key 0, the type from key 1, the series from key 2 and the stock
        /// from key 3. Key 1 is unboxed to InvoiceUseType and turned into text by
        /// InvoiceCommonBLL.TypeToString. The method hides the base method of the same name rather
        /// than overriding it.
        /// </summary>
        public String GetDuplicatePrintControlKey(Hashtable keysAndValues)
        {
            return DesignLogNodes.GetValue(DesignLogNode.dlnNumara, keysAndValues[0].ToString()) +
                DesignLogNodes.GetValue(DesignLogNode.dlnTip, Dorlevel.BLL.Core.Invoice.Common.InvoiceCommonBLL.TypeToString((InvoiceUseType)keysAndValues[1])) +
                DesignLogNodes.GetValue(DesignLogNode.dlnSeri, keysAndValues[2].ToString()) +
                DesignLogNodes.GetValue(DesignLogNode.dlnStok, keysAndValues[3].ToString());
        }

        /// <summary>
        /// Label and value alternate with no separators added. Spacing comes only from the resource
        /// strings, and the last three labels use the same resource.
        /// </summary>
        public String GetDuplicatePrintDescription(Hashtable keysAndValues)
        {
            string[] s = null;
            System.Collections.Generic.List<Dorlevel.Core.LanguageResource> l = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();
            l.Add(new Dorlevel.Core.LanguageResource(29,191));
            l.Add(new Dorlevel.Core.LanguageResource(29,192));
            l.Add(new Dorlevel.Core.LanguageResource(29,192));
            l.Add(new Dorlevel.Core.LanguageResource(29,192));
            s = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail,l);
            return s[0] + keysAndValues[0].ToString() + s[1] + keysAndValues[1].ToString() + s[2] + keysAndValues[2].ToString() + s[3] + keysAndValues[3].ToString();
        }

        protected override void DoSetDefaultValues(InvoiceInputData inputData)
        {
            // Fills in the name of the user signed in to this session.
            inputData.PreparedBy = Dorlevel.Database.LogonDetail.currentLogonDetail.UserName;
        }
        /// <summary>
        /// Inside this class the call resolves to InvoiceIDM's own method, not the base one. A call
        /// made through a PrintingIDM reference therefore ends here without looping back.
        /// </summary>
        public override string DoGetDuplicatePrintControlKey(Hashtable keysAndValues)
        {
            return GetDuplicatePrintControlKey(keysAndValues);
        }
        /// <summary>
        /// Forwards to InvoiceIDM's own description method in the same way.
        /// </summary>
        public override string DoGetDuplicatePrintDescription(Hashtable keysAndValues)
        {
            return GetDuplicatePrintDescription(keysAndValues);
        }
    }
}
