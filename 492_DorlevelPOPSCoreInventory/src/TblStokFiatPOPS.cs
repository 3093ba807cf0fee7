/*
 * Supplies input definitions bound to a DAL type. The abstract TblStokFiatPOPS binds to
 * TblStokFiatDAL by default, or to a DAL type passed in by a subclass, and registers an ItemCode
 * entry capped at 35 characters. StokFiatPOPS binds to StokFiatDAL and reuses that entry
 * unchanged, since its DoInit only calls the base.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;


namespace Dorlevel.POPS.Core.Inventory
{
    public abstract class TblStokFiatPOPS : NECOPOPS
    {
        public TblStokFiatPOPS()
            : base(typeof(TblStokFiatDAL))
        {
        }

        /// <summary>
        /// Lets subclasses choose the DAL type, as StokFiatPOPS does.
        /// </summary>
        public TblStokFiatPOPS(Type dalType)
            : base(dalType)
        {
        }

        #region Implementation of abstract methods

        protected override void DoInit()
        {
            NECOPOPForDAL opDAL = null;

            // Create And Add ItemCode
            opDAL = new NECOPOPForDAL();
            opDAL.LanguageResource = new LanguageResource(4, 542);
            opDAL.MaxLength = 35;
            Add("ItemCode", opDAL);
        }

        #endregion

    }


    public class StokFiatPOPS : TblStokFiatPOPS
    {
        public StokFiatPOPS()
            : base(typeof(StokFiatDAL))
        {
        }

        #region Implementation of abstract methods

        protected override void DoInit()
        {
            base.DoInit();
        }



        #endregion
    }
}
