/*
 * Maps rows of the TBLIHRKONUMMAS table onto typed properties, each getter and setter passing its
 * slot number to the NECODALRoot field helpers. Table columns use slots 0, 1 and 7 to 16. The
 * standard columns required by IBranchStdColumn and IInsertUpdateStdColumn use the high slots 1000
 * to 1003 and 1010, each marked with its own attribute. IHRKONUMMASDAL derives from this class, so
 * every property here is also reached through that subclass.
 */
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Invoice
{
    #region RCDescAttribute
    [Serializable()]
    [RCDesc(0, "TBLIHRKONUMMAS")]
    #endregion RCDescAttribute
    #region NECODALClassAttribute
    [NECODALClass(PackageType.TEMELSET, 0, "TBLIHRKONUMMAS", "TBLIHRKONUMMAS", 0)]
    #endregion NECODALClassAttribute
    public class TBLIHRKONUMMASDAL : NECODALRoot,
        IBranchStdColumn, IInsertUpdateStdColumn
	{
        #region KONUM_KODU
		/// <summary>
		/// The property names repeat the column names exactly, unlike the English property names in
		/// the invoice classes.
		/// </summary>
		[NECODALProperty(0, "KONUM_KODU")]
        public string KONUM_KODU
        {
            get
            {
                return this.GetFieldStringValue(0);
            }
            set
            {
                this.SetFieldValue(0, value);
            }
        }
        #endregion KONUM_KODU

        #region KONUM_ADI
		[NECODALProperty(1, "KONUM_ADI")]
        public string KONUM_ADI
        {
            get
            {
                return this.GetFieldStringValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }
        #endregion KONUM_ADI
 
        #region C_YEDEK1
		/// <summary>
		/// Slots 2 to 6 are not mapped in this class, and numbering resumes at 7. The paired
		/// columns that follow are typed by their getters: C_ and V_ as string, I_ as int, F_ as
		/// double, and D_ as DateTime.
		/// </summary>
		[NECODALProperty(7, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get
            {
                return this.GetFieldStringValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }
        #endregion C_YEDEK1

        #region C_YEDEK2
		[NECODALProperty(8, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get
            {
                return this.GetFieldStringValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }
        #endregion C_YEDEK2

        #region I_YEDEK1
		[NECODALProperty(9, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get
            {
                // GetFieldIntegerValue returns the stored value as an int, so I_YEDEK1 and
                // I_YEDEK2 are bounded by Int32.
                return this.GetFieldIntegerValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }
        #endregion I_YEDEK1

        #region I_YEDEK2
		[NECODALProperty(10, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get
            {
                return this.GetFieldIntegerValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }
        #endregion I_YEDEK2

        #region F_YEDEK1
		[NECODALProperty(11, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get
            {
                // The F_ pair goes through GetFieldDoubleValue with an explicit cast to double,
                // the same pattern as the amount columns in the invoice classes.
                return (double)this.GetFieldDoubleValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }
        #endregion F_YEDEK1

        #region F_YEDEK2
		[NECODALProperty(12, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get
            {
                return (double)this.GetFieldDoubleValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }
        #endregion F_YEDEK2

        #region D_YEDEK1
		[NECODALProperty(13, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get
            {
                // D_YEDEK1 and D_YEDEK2 are non-nullable DateTime, so an empty column never
                // reaches callers as null.
                return this.GetFieldDateValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }
        #endregion D_YEDEK1

        #region D_YEDEK2
		[NECODALProperty(14, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get
            {
                return this.GetFieldDateValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }
        #endregion D_YEDEK2

        #region V_YEDEK1
		[NECODALProperty(15, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get
            {
                return this.GetFieldStringValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }
        #endregion V_YEDEK1

        #region V_YEDEK2
		[NECODALProperty(16, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get
            {
                return this.GetFieldStringValue(16);
            }
            set
            {
                this.SetFieldValue(16, value);
            }
        }
        #endregion V_YEDEK2

        #region .net 8 genelleştirmesi
        /// <summary>
        /// Slot 1010 is the same number FATANADAL uses for BranchId. This class declares only
        /// IBranchStdColumn, not IBranchEntityStdColumns, so it has no entity id.
        /// </summary>
        [Branch]
        public Int32 BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(1010);
            }
            set
            {
                this.SetFieldValue(1010, value);
            }
        }
        #endregion .net 8 genelleştirmesi
        #region IInsertUpdateStdColumn
        /// <summary>
        /// The four audit slots run InsertOwner 1000, InsertDateTime 1001, UpdateOwner 1002 and
        /// UpdateDateTime 1003. They are declared here with each date ahead of its user, so
        /// declaration order does not follow slot order.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(1001);
            }
            set
            {
                this.SetFieldValue(1001, value);
            }
        }
        [InsertUser()]
        public string InsertOwner
        {
            get
            {
                // InsertOwner is a string read from slot 1000, the lowest of the standard audit
                // slots.
                return this.GetFieldStringValue(1000);
            }
            set
            {
                this.SetFieldValue(1000, value);
            }
        }
        /// <summary>
        /// The update pair mirrors the insert pair two slots higher: UpdateDateTime is
        /// InsertDateTime's 1001 plus 2, and UpdateOwner is InsertOwner's 1000 plus 2.
        /// </summary>
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(1003);
            }
            set
            {
                this.SetFieldValue(1003, value);
            }
        }
        [UpdateUser()]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(1002);
            }
            set
            {
                this.SetFieldValue(1002, value);
            }
        }
        #endregion IInsertUpdateStdColumn
    }
}
