/*
 * Builds a field set for HTML rendering by borrowing nine entries, by string key, from a
 * UICRMSikayetDelegePOPS instance and giving each an explicit OrderIndex. Those string keys must
 * equal the nameof-generated keys there, so renaming a member of UICRMSikayetDelegeDAL breaks
 * these lookups.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMSikayetDelegeForHtmlRenderPOPS : NECOPOPS
    {
        #region Constructors
        public CRMSikayetDelegeForHtmlRenderPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.UICRMSikayetDelegeDAL))
        {

        }
        #endregion

        #region Methods

        protected override void DoInit()
        {

            // Only the keys read below are taken from this instance; StatusCode,
            // CustomerRepresentative, CustomerCode and the SelectActivity button are not.
            UICRMSikayetDelegePOPS lclPOPS = new UICRMSikayetDelegePOPS();
            base.Add("ComplaintCode", lclPOPS["ComplaintCode"]);
            base.Add("Subject", lclPOPS["Subject"]);
            base.Add("STATUSASSTRING", lclPOPS["STATUSASSTRING"]);
            base.Add("Description", lclPOPS["Description"]);
            base.Add("ComplaintDate", lclPOPS["ComplaintDate"]);
            //Kullanıcı adı
            base.Add("CLC_CustomerRepresentativeName", lclPOPS["CLC_CustomerRepresentativeName"]);

            base.Add("Date", lclPOPS["Date"]);
            base.Add("StatusDescription", lclPOPS["StatusDescription"]);
            base.Add("CustomerName", lclPOPS["CustomerName"]);

            // Indexes 1 to 9 follow the order of the Add calls above, e.g. ComplaintCode first and
            // CustomerName ninth.
            base["ComplaintCode"].OrderIndex = 1;
            base["Subject"].OrderIndex = 2;
            base["STATUSASSTRING"].OrderIndex = 3;
            base["Description"].OrderIndex = 4;
            base["ComplaintDate"].OrderIndex = 5;
            base["CLC_CustomerRepresentativeName"].OrderIndex = 6;
            base["Date"].OrderIndex = 7;
            base["StatusDescription"].OrderIndex = 8;
            base["CustomerName"].OrderIndex = 9;

            //standart ekranlarda basılmayan ama Html Print alınan ekranlarda basılan alanları aşağıdan basıyoruz...
            base["BranchId"].OrderIndex = 50;
            // Indexes 51 to 54 continue the block that starts at 50, keeping the insert and update
            // fields after all nine content fields.
            base["InsertDateTime"].OrderIndex = 51;
            base["InsertOwner"].OrderIndex = 52;
            base["UpdateDateTime"].OrderIndex = 53;
            base["UpdateOwner"].OrderIndex = 54;

        }

        #endregion
    }
}
