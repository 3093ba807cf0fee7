using System;

namespace Dorlevel.POPS.Core.Statement
{
    /// <summary>
    /// UIDekoMasPOPS.
    /// </summary>
    public class UIDekoMasPOPS : DekoMasPOPS
    {
        /// <summary>
        /// UIDekoMasPOPS constructor.
        /// </summary>
        public UIDekoMasPOPS() : base(typeof(Dorlevel.DAL.Core.Statement.UIDekoMasDAL))
        { }
        /// <summary>
        /// UIDekoMasPOPS constructor.
        /// </summary>
        /// <param name="dalType">DAL type.</param>
        public UIDekoMasPOPS(Type dalType) : base(dalType)
        { }

        /// <summary>
        /// Initializes properties to respective POP.
        /// </summary>
        protected override void DoInit()
        {
            // Run the base setup first so the header fields are registered alongside the button.
            // Dropping this call would leave only SelectItem.
            base.DoInit();

            Dorlevel.Core.UI.NECOPOPImgButtonAction newPOP = null;
            
            newPOP = new Dorlevel.Core.UI.NECOPOPImgButtonAction();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(3881);
            newPOP.DataColumnName = "SelectItem";
            this.Add("SelectItem", newPOP);
        }
    }


    /// <summary>
    /// StatementPOPS.
    /// </summary>
    public class StatementPOPS : UIDekoMasPOPS
    {
        /// <summary>
        /// StatementPOPS constructor.
        /// </summary>
        public StatementPOPS() : base(typeof(Dorlevel.DAL.Core.Statement.StatementEDAL))
        { }

        /// <summary>
        /// Initializes properties to respective POP.
        /// </summary>
        protected override void DoInit()
        {
            // The base chain adds the header fields and SelectItem before the nested line set.
            base.DoInit();

            UIDekoTraPOPS newPOPS = null;

            // Voucher lines are held as a nested POPS under StatementItem rather than as a single
            // field.
            newPOPS = new UIDekoTraPOPS();
            this.Add("StatementItem", newPOPS);
        }
    }
}
