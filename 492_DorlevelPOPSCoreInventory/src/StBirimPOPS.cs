/*
 * Defines the field set for a unit record. A generic abstract base binds to whichever
 * TblStBirimDAL subtype is given as gtDAL, and a concrete class fixes that type to StBirimDAL.
 * DoInit registers eleven NECOPOPForDAL fields by key. Each field gets a label resource plus
 * exactly one of MaxLength or NDSType.None. No field sets an OrderIndex, a lookup or a validation.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// The constraint lets the constructor pass typeof(gtDAL) to NECOPOPS knowing that it is a
    /// TblStBirimDAL subtype.
    /// </summary>
    public abstract class TblStBirimPOPS<gtDAL> : NECOPOPS
        where gtDAL : TblStBirimDAL
    {
        #region Constructors

        public TblStBirimPOPS()
            : base(typeof(gtDAL))
        {
        }
        #endregion Constructors
        #region Overrides of NECOPOPS

        protected override void DoInit()
        {
            NECOPOPForDAL itemCode = new NECOPOPForDAL();
            {
                itemCode.LanguageResource = new LanguageResource(4, 506);
                // The MaxLength values are 35, 2, 50 and 1 for ItemCode, ScaleUnit, Description
                // and Type. So, for example, a ScaleUnit entry is capped at two characters and a
                // Type entry at one.
                itemCode.MaxLength = 35;
            }

            Add("ItemCode", itemCode);

            NECOPOPForDAL scaleUnit = new NECOPOPForDAL();
            {
                scaleUnit.LanguageResource = new LanguageResource(4, 757);
                scaleUnit.MaxLength = 2;
            }

            Add("ScaleUnit", scaleUnit);

            NECOPOPForDAL numerator = new NECOPOPForDAL();
            {
                numerator.LanguageResource = new LanguageResource(4, 1779);
                // Numerator, Denimator and the weight and dimension fields below all set
                // NDSType.None. ItemCode, ScaleUnit, Description and Type do not.
                numerator.NDSType = NDSType.None;
            }

            Add("Numerator", numerator);

            // Fields are fetched back by their exact key string, as the this["Quantity"] lookup
            // does in StHarEkrPOPS. Callers must therefore write "Denimator" and, below, "Heigth"
            // exactly as they appear here.
            NECOPOPForDAL denimator = new NECOPOPForDAL();
            {
                denimator.LanguageResource = new LanguageResource(4, 1780);
                denimator.NDSType = NDSType.None;
            }

            Add("Denimator", denimator);

            NECOPOPForDAL description = new NECOPOPForDAL();
            {
                description.LanguageResource = new LanguageResource(4, 592);
                description.MaxLength = 50;
            }

            Add("Description", description);

            NECOPOPForDAL type = new NECOPOPForDAL();
            {
                type.LanguageResource = new LanguageResource(4, 1857);
                type.MaxLength = 1;
            }

            Add("Type", type);

            NECOPOPForDAL netWeight = new NECOPOPForDAL();
            {
                netWeight.LanguageResource = new LanguageResource(4, 2070);
                netWeight.NDSType = NDSType.None;
            }

            Add("NetWeight", netWeight);

            NECOPOPForDAL grossWeight = new NECOPOPForDAL();
            {
                grossWeight.LanguageResource = new LanguageResource(4, 2071);
                grossWeight.NDSType = NDSType.None;
            }

            Add("GrossWeight", grossWeight);

            NECOPOPForDAL width = new NECOPOPForDAL();
            {
                width.LanguageResource = new LanguageResource(4, 1368);
                width.NDSType = NDSType.None;
            }

            Add("Width", width);

            NECOPOPForDAL length = new NECOPOPForDAL();
            {
                length.LanguageResource = new LanguageResource(4, 1369);
                length.NDSType = NDSType.None;
            }

            Add("Length", length);

            NECOPOPForDAL heigth = new NECOPOPForDAL();
            {
                heigth.LanguageResource = new LanguageResource(4, 1862);
                heigth.NDSType = NDSType.None;
            }

            Add("Heigth", heigth);
        }
        #endregion
    }

    /// <summary>
    /// Closes the generic over StBirimDAL. Its DoInit only calls the base, so it exposes exactly
    /// the eleven inherited fields.
    /// </summary>
    public class StBirimPOPS : TblStBirimPOPS<StBirimDAL>
    {
        #region Constructors

        public StBirimPOPS() : base()
        {
        }
        #endregion Constructors

        #region Overrides of TblStBirimPOPS

        protected override void DoInit()
        {
            base.DoInit();
        }

        #endregion
    }
}
