/*
 * Defines a three-level chain for CRM wizard records. The abstract base adds the shared columns,
 * CrmWizardDataPOPS adds UserName, and UICrmWizardDataPOPS adds RecordTypeAsString plus a
 * SelectRecord hyperlink action. Each DoInit calls base.DoInit() first. The DAL type passes from
 * the most-derived constructor down to NECOPOPS.
 */
using System;
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
namespace Dorlevel.POPS.Core.CRM
{
    public abstract class CrmWizardDataBasePOPS : NECOPOPS
    {
        public CrmWizardDataBasePOPS(Type DALObjectType)
            : base(DALObjectType)
        { }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL();
            // IncKeyNo takes the resource (42, 0) exactly as written.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 0);
            base.Add("IncKeyNo", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 363);
            base.Add("UserId", pop);

            // RecordTypeAsChar and RecordType share the resource (42, 732), which
            // UICrmWizardDataPOPS also gives RecordTypeAsString.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 732);
            base.Add("RecordTypeAsChar", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 732);
            base.Add("RecordType", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 30);
            base.Add("Description", pop);
        }
    }

    public class CrmWizardDataPOPS : CrmWizardDataBasePOPS
    {
        public CrmWizardDataPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.CrmWizardDataDAL))
        {

        }

        /// <summary>
        /// Lets UICrmWizardDataPOPS bind its own DAL type while keeping this class's extra UserName
        /// entry.
        /// </summary>
        public CrmWizardDataPOPS(Type DALObjectType)
            : base(DALObjectType)
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop = new NECOPOPForDAL();
            // UserName shares the resource (42, 363) with UserId from the base.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 363);
            base.Add("UserName", pop);
        }
    }

    public class UICrmWizardDataPOPS : CrmWizardDataPOPS
    {
        public UICrmWizardDataPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.UICrmWizardDataDAL))
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 732);
            base.Add("RecordTypeAsString", pop);


            // SelectRecord is a hyperlink action, and its DataColumnName equals its key. It uses
            // resource 3881, the same one SelectBudget uses in the budget sets.
            NECOPOPHyperlinkAction popAction = new NECOPOPHyperlinkAction();
            popAction.LanguageResource = new Dorlevel.Core.LanguageResource(3881);
            popAction.DataColumnName = "SelectRecord";
            Add("SelectRecord", popAction);
        }
    }
}
