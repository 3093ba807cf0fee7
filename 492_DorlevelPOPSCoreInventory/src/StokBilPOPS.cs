/*
 * Defines the item-info form in two layers. The generic base registers an ItemCode field limited
 * to 35 characters and an ItemInfo field that is dynamic and rendered through POPPackageRender at
 * pmvtLowest. The concrete class fixes the DAL type. Neither field sets an OrderIndex, a lookup or
 * a validation.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Shared item-info field set. The constraint makes typeof(gtDAL) always a TBLSTOKBIL
    /// subtype.
    /// </summary>
    public abstract class TblStokBilPOPS<gtDAL> : NECOPOPS
        where gtDAL : Dorlevel.DAL.TBLSTOKBIL
    {
        #region Constructors

        public TblStokBilPOPS()
            : base(typeof(gtDAL))
        {
        }
        #endregion Constructors

        #region Overrides of NECOPOPS

        protected override void DoInit()
        {
            NECOPOPForDAL itemCode = new NECOPOPForDAL();
            {
                // ItemCode uses the same resource and the same 35-character limit as the ItemCode
                // field in TblStBirimPOPS.
                itemCode.LanguageResource = new LanguageResource(4, 506);
                itemCode.MaxLength = 35;
            }

            Add("ItemCode", itemCode);

            NECOPOPForDAL itemInfo = new NECOPOPForDAL();
            {
                itemInfo.LanguageResource = new LanguageResource(4, 1186);
                // IsDynamicComponent and the render entry are set together here, as they are on
                // every dynamic field in these forms.
                itemInfo.IsDynamicComponent = true;
                itemInfo.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            }

            Add("ItemInfo", itemInfo);
        }
        #endregion

    }

    /// <summary>
    /// Concrete form bound to STOKBIL. It adds nothing beyond the shared fields.
    /// </summary>
    public class StokBilPOPS : TblStokBilPOPS<Dorlevel.DAL.STOKBIL>
    {
        #region Constructors

        public StokBilPOPS()
            : base()
        {
        }
        #endregion Constructors

        #region Overrides of TblStokBilPOPS

        protected override void DoInit()
        {
            base.DoInit();
        }

        #endregion
    }
}
