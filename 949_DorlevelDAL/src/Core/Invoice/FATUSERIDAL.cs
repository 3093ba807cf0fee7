using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Invoice
{
    
    /// <summary>
    /// TBLFATUSERI tablosu için TBLFATUSERI DAL
    /// </summary>        
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLFATUSERI", "TBLFATUSERI", new int[] { BRANCH_COL_ID, 1 })]
    [RCDesc(0, "TBLFATUSERI")]
    public class TBLFATUSERI : NECODALRoot, IBranchStdColumn, IDALSystemFields
    {
        #region Default Properties

        // Index 0 is not mapped. The class attribute lists the branch field and field 1, so
        // entries are told apart by branch together with Type.
        [NECODALProperty(1, "TIP")]
        public short Type
        {
            get
            {
                return base.GetFieldSmallIntValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        // A single character holds the default series.
        [NECODALProperty(2, "DEFSERI")]
        public char DefSerial
        {
            get
            {
                return base.GetFieldCharValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }
        #endregion

        #region Interface Properties
        // This uses the literal 1010, while the class attribute uses
        // TSCommonDALFields.BRANCH_COL_ID. Both must name the same field, or the listed branch
        // field and this property drift apart.
        [Branch]
        public int BranchId
        {
            get
            {
                return base.GetFieldIntegerValue(1010);
            }
            set
            {
                base.SetFieldValue(1010, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// FATUSERI normal DAL extended calss for Invoice
    /// </summary>        
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "FATUSERI", "FATUSERI", new int[] { BRANCH_COL_ID, 1 })]
    [RCDesc(0, "FATUSERI")]
    public class FATUSERI : TBLFATUSERI
    {
        
    }
}
