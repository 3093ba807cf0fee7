/*
 * Builds the budget-master field sets as a chain of subclasses. TblButceMasPOPS and ButceMasPOPS
 * derive from ButceMasBasePOPS with different DAL types. ButceMasPOPS adds revision, job, report,
 * closing-budget and reserved columns. ButceMasContextPOPS adds RoleId, and UIButceMasPOPS adds
 * display-string columns and a SelectBudget image-button action. Every DoInit in the chain calls
 * base.DoInit() first, so inherited entries exist before a subclass appends its own. The two
 * ForHtmlRender classes do not inherit this chain. They build a UIButceMasPOPS, borrow entries
 * from it by key, and assign OrderIndex values.
 */
using System;
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
namespace Dorlevel.POPS.Core.Budget
{
    public class TblButceMasPOPS : ButceMasBasePOPS
    {
        public TblButceMasPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.TblButceMasDAL))
        { }

        /// <summary>
        /// Only forwards to the base, so this class has exactly the ButceMasBasePOPS entries, bound
        /// to TblButceMasDAL.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
        }
    }

    /// <summary>
    /// Bütçe Master POPS nesnesi
    /// </summary>
    public class ButceMasPOPS : ButceMasBasePOPS
    {

        public ButceMasPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.ButceMasDAL))
        { }

        /// <summary>
        /// Lets ButceMasContextPOPS and UIButceMasPOPS pass their own DAL type while reusing this
        /// DoInit.
        /// </summary>
        public ButceMasPOPS(Type UIType)
            : base(UIType)
        { }


        protected override void DoInit()
        {

            base.DoInit();

            //9
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 1828);
            Add("RevisionReferenceId", pop);

            //17
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 1829);
            Add("AJMJobId", pop);

            //18
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 540);
            Add("LastReportDate", pop);

            //19
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(45, 688);
            Add("RevisionDate", pop);

            //20
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(45, 689);
            Add("ClosingBudgetId", pop);

            //21
            pop = new NECOPOPForDAL();
            // All ten reserved columns, from ReservedChar1 to ReservedString2, share the resource
            // (42, 594).
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedChar1", pop);

            //22
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedChar2", pop);

            //23
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedInt1", pop);

            //24
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedInt2", pop);

            //25
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedFloat1", pop);

            //26
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedFloat2", pop);

            //27
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedDateTime1", pop);

            //28
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedDateTime2", pop);

            //29
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedString1", pop);

            //30
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 594);
            Add("ReservedString2", pop);

        }

    }


    /// <summary>
    /// Bütçe Master POPS nesnesi
    /// </summary>
    public class ButceMasForHtmlRenderPOPS : NECOPOPS
    {

        /// <summary>
        /// Bound to UIButceMasDAL but defines no entries of its own; its entries are borrowed from
        /// a UIButceMasPOPS in DoInit.
        /// </summary>
        public ButceMasForHtmlRenderPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.UIButceMasDAL))
        { }


        protected override void DoInit()
        {
            // Entries are read by key from the helper set, so each key must exist there.
            // STATUSASSTRING and TERMTYPEASSTRING, for example, are added by
            // UIButceMasPOPS.DoInit.
            UIButceMasPOPS pops = new UIButceMasPOPS();
            Add("BudgetCode", pops["BudgetCode"]);
            Add("BudgetName", pops["BudgetName"]);
            Add("Description", pops["Description"]);
            Add("STATUSASSTRING", pops["STATUSASSTRING"]);
            Add("TERMTYPEASSTRING", pops["TERMTYPEASSTRING"]);

            // The borrowed fields take OrderIndex 1 to 5, and 6 is left unassigned.
            this["BudgetCode"].OrderIndex = 1;
            this["BudgetName"].OrderIndex = 2;
            this["Description"].OrderIndex = 3;
            this["STATUSASSTRING"].OrderIndex = 4;
            this["TERMTYPEASSTRING"].OrderIndex = 5;

            // These keys are not added in this method, so they must already resolve through this
            // instance's indexer when DoInit runs. They take OrderIndex 7 to 13.
            this["BranchId"].OrderIndex = 7;
            this["EntityId"].OrderIndex = 8;
            this["InsertDateTime"].OrderIndex = 9;
            this["InsertOwner"].OrderIndex = 10;
            this["UpdateDateTime"].OrderIndex = 11;
            this["UpdateOwner"].OrderIndex = 12;
            this["EntityBranchId"].OrderIndex = 13;

        }

    }


    /// <summary>
    /// Bütçe Master POPS nesnesi
    /// </summary>
    public class ButceRolMasForHtmlRenderPOPS : NECOPOPS
    {

        /// <summary>
        /// Bound to ButceRollerDAL. Borrowed entries are stored under new keys: STATUSASSTRING as
        /// Status, ROLEASSTRING as Role and TERMTYPEASSTRING as TermType.
        /// </summary>
        public ButceRolMasForHtmlRenderPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.ButceRollerDAL))
        { }


        protected override void DoInit()
        {
            UIButceMasPOPS pops = new UIButceMasPOPS();
            Add("BudgetCode", pops["BudgetCode"]);
            Add("BudgetName", pops["BudgetName"]);
            Add("Description", pops["Description"]);
            Add("Status", pops["STATUSASSTRING"]);
            Add("Role", pops["ROLEASSTRING"]);
            Add("TermType", pops["TERMTYPEASSTRING"]);

            // The Add order does not set these values. TermType gets 5 and Role gets 6 even though
            // Role was added first.
            this["BudgetCode"].OrderIndex = 1;
            this["BudgetName"].OrderIndex = 2;
            this["Description"].OrderIndex = 3;
            this["Status"].OrderIndex = 4;
            this["TermType"].OrderIndex = 5;
            this["Role"].OrderIndex = 6;

            // Unlike the sibling class, EntityId and BranchId are created here with their own
            // resources. Their OrderIndex (8 and 9) is set before Add, leaving 7 unused.
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(1509);
            pop.OrderIndex = 8;
            Add("EntityId", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(783);
            pop.OrderIndex = 9;
            Add("BranchId", pop);

        }

    }

    /// <summary>
    /// Bütçe Master Context POPS nesnesi
    /// </summary>
    public class ButceMasContextPOPS : ButceMasPOPS
    {

        public ButceMasContextPOPS()
            : base(typeof(Dorlevel.DAL.Core.Budget.ButceMasContextDAL))
        { }

        public ButceMasContextPOPS(Type UIType)
            : base(UIType)
        { }

        protected override void DoInit()
        {

            // Runs the ButceMasPOPS chain first so that RoleId is appended after all of its
            // entries.
            base.DoInit();

            //10
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(45, 300);
            Add("RoleId", pop);

        }

    }



    public class UIButceMasPOPS : ButceMasContextPOPS
    {


        /// <summary>
        /// Binds the whole chain to UIButceMasContextDAL and adds the UI-only columns in DoInit.
        /// </summary>
        public UIButceMasPOPS() :
            base(typeof(Dorlevel.DAL.Core.Budget.UIButceMasContextDAL))
        { }

        public UIButceMasPOPS(Type UIType)
            : base(UIType)
        { }

        protected override void DoInit()
        {
            base.DoInit();

            //8
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(42, 928);
            Add("STATUSASSTRING", pop);

            //9
            NECOPOPImgButtonAction popAction = new NECOPOPImgButtonAction();
            popAction.LanguageResource = new Dorlevel.Core.LanguageResource(3881);
            popAction.DataColumnName = "SelectBudget";
            Add("SelectBudget", popAction);

            //10
            pop = new NECOPOPForDAL();
            // ROLEASSTRING reuses the (45, 300) resource that ButceMasContextPOPS gives RoleId.
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(45, 300);
            Add("ROLEASSTRING", pop);

            //20
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new Dorlevel.Core.LanguageResource(45, 305);
            Add("TERMTYPEASSTRING", pop);

        }
    }


}
