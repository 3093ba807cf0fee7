using Dorlevel.Core.UI;
using Dorlevel.Core.LanguageSupport;
using LANG = Dorlevel.Core.LanguageSupport.Enumerations.LanguageResource;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using static Dorlevel.Catalog.Catalogs.Code.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// <c>POPS</c> for <seealso cref="FatRehberDAL"/>.
    /// </summary>
    public class FatRehberPOPS : NECOPOPS
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public FatRehberPOPS() : base(typeof(FatRehberDAL)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {

            // No entry in this set carries a validation rule. Only the document ID, customer code,
            // customer name and serial fields set MaxLength, at 15, 15, 100 and 20.
            NECOPOPForDAL pop = null;

            //Type
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.FATTYPE;
            pop.OrderIndex = 1;
            this.Add("InvoiceWaybillType", pop);

            //Master Document ID
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.PARENTRECORDNO;
            pop.OrderIndex = 2;
            pop.MaxLength = 15;
            this.Add("InvoiceWaybillID", pop);

            //Invoice Document Date
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.INVOICEDATE;
            pop.OrderIndex = 3;
            this.Add("Date", pop);

            //Customer Code
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.CUSTOMERCODE;
            pop.OrderIndex = 4;
            pop.MaxLength = 15;
            this.Add("CustomerCode", pop);

            //Customer Name
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.DELIVERYADRESSCARINAME;
            pop.OrderIndex = 5;
            pop.MaxLength = 100;
            this.Add("CustomerName", pop);

            //Document's Serial Number
            pop = new NECOPOPForDAL();
            // The key is "Description", but the entry is labeled and limited as the document's
            // serial number.
            pop.LanguageResource = LANG.INVOICESERINO;
            pop.OrderIndex = 6;
            pop.MaxLength = 20;
            this.Add("Description", pop);

            //Department
            pop = new NECOPOPForDAL();
            // This "Type" entry is separate from "InvoiceWaybillType" at order 1. It is labeled
            // LANG.TYPE and noted above as the department.
            pop.LanguageResource = LANG.TYPE;
            pop.OrderIndex = 7;
            this.Add("Type", pop);

            //Generated From
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.CONFIRMATIONTYPE;
            pop.OrderIndex = 8;
            this.Add("ConfirmationType", pop);

        }
    }
}
