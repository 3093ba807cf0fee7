/*
 * Maps rows of TBLCRMPAZALTAKT to typed properties, each bound to a numbered slot of the
 * NECODALRoot base. Two subclasses then reuse that mapping: one only changes the class attribute,
 * the other adds one field. The base class covers the two codes, the owner, the date range and the
 * description. It also has a computed image button at slot 7, ten reserved columns at 11 to 20,
 * and the branch and insert/update columns at 1000 to 1003 and 1010. CrmPazAltAktDAL names
 * CRMPAZALTAKT. UICRMPazAltAktDAL adds a read-only owner name at slot 100.
 */
#region using directives

using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

using static Dorlevel.Database.DAL.DALIUStdColumn;

#endregion using directives



namespace Dorlevel.DAL.Core.CRM
{
    #region TblCrmPazAltAktDAL Class

    /// <summary>
    /// Fulfils IBranchStdColumn through BranchId at slot 1010 and IInsertUpdateStdColumn through
    /// slots 1000 to 1003.
    /// </summary>
    [Dorlevel.Core.RCDescAttribute(0, "TBLCRMPAZALTAKT")]
	[NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMPAZALTAKT", "TBLCRMPAZALTAKT", new int[] { 0 })]
	[Serializable]
    //BURADA DEGISIKLIK YAPACAKSANIZ 1010 CONST OLAN BRANCHID NO DALINDA DEGISTIRMENIZ LAZIM
	public class TblCrmPazAltAktDAL : NECODALRoot
                            ,TSCommonDALFields.IBranchStdColumn 
                            ,IInsertUpdateStdColumn
	{
		#region Member Variables
		#endregion

		#region DAL Properties


        #region FIELDS

		#region Business Properties for DBFields

	    /// <summary>
        /// ALTAKTKOD
	    /// </summary>
        [NECODALStrProperty(0, "ALTAKTKOD", 35)]
        [NECODALProperty(0, "ALTAKTKOD")]
	    public string MarketingActivityNoteCode
	    {
	        // Slot 0, up to 35 characters; slot 2 is not mapped, so after PAZAKTKOD at 1 the next
	        // field is at 3.
	        get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
	    }

	    /// <summary>
        /// PAZAKTKOD
	    /// </summary>
        [NECODALStrProperty(1, "PAZAKTKOD", 35)]
        [NECODALProperty(1, "PAZAKTKOD")]
	    public string MarketingActivityCode
	    {
	        get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
	    }

	    /// <summary>
        /// KULLANICI_NO
	    /// </summary>
        [NECODALProperty(3, "KULLANICI_NO")]
	    public short ActivityOwnerUserCode
	    {
	        // KULLANICI_NO is held as a short and read through GetFieldSmallIntValue.
	        get { return GetFieldSmallIntValue(3); }
            set { SetFieldValue(3, value); }
	    }

	    /// <summary>
        /// BASTARIH
	    /// </summary>
        [NECODALProperty(4, "BASTARIH")]
	    public DateTime BeginDate
	    {
	        // BeginDate and EndDate at 4 and 5 are full DateTime values.
	        get { return GetFieldDateValue(4); }
            set { SetFieldValue(4, value); }
	    }

	    /// <summary>
        /// BITTARIH
	    /// </summary>
        [NECODALProperty(5, "BITTARIH")]
	    public DateTime EndDate
	    {
	        get { return GetFieldDateValue(5); }
            set { SetFieldValue(5, value); }
	    }

	    /// <summary>
        /// ACIKLAMA
	    /// </summary>
        [NECODALStrProperty(6, "ACIKLAMA", 255)]
        [NECODALProperty(6, "ACIKLAMA")]
	    public string MarketingActivityNoteDescription
	    {
	        // Up to 255 characters by its attribute.
	        get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
	    }

        // The getter always returns an empty string and there is no setter; the image path,
        // caption and ALTAKTKOD column are given only in the ImgButtonExpression attribute.
        [ImgButtonExpression(7, "'NImages/go.png'", "'GOO'", "ALTAKTKOD")]
        public string OpenRecordButton
        {
            get { return ""; }
        }

		#region Additional Columns

		/// <summary>
		/// C_YEDEK1 - C_YEDEK1
		/// </summary>
        [NECODALProperty(11, "C_YEDEK1")]
		public string ReservedChar1
		{
            // Slots 8 to 10 are unused; the reserved columns run in pairs from 11 to 20, two each
            // for the C, L, F, D and S columns, read as string, int, double, date and string.
            get { return GetFieldStringValue(11); }
			set { SetFieldValue(11, value); }
		}

        /// <summary>
		/// C_YEDEK2 - C_YEDEK2
		/// </summary>
        [NECODALProperty(12, "C_YEDEK2")]
		public string ReservedChar2
		{
            get { return GetFieldStringValue(12); }
			set { SetFieldValue(12, value); }
		}
		
		/// <summary>
		/// L_YEDEK1 - L_YEDEK1
		/// </summary>
        [NECODALProperty(13, "L_YEDEK1")]
		public int ReservedInt1
		{
            get { return GetFieldIntegerValue(13); }
			set { SetFieldValue(13, value); }
		}

        /// <summary>
		/// L_YEDEK2 - L_YEDEK2
		/// </summary>
        [NECODALProperty(14, "L_YEDEK2")]
		public int ReservedInt2
		{
            get { return GetFieldIntegerValue(14); }
			set { SetFieldValue(14, value); }
		}
		
		/// <summary>
		/// F_YEDEK1 - F_YEDEK1
		/// </summary>
        [NECODALProperty(15, "F_YEDEK1")]
		public double ReservedDouble1
		{
            get { return GetFieldDoubleValue(15); }
			set { SetFieldValue(15, value); }
		}

        /// <summary>
		/// F_YEDEK2 - F_YEDEK2
		/// </summary>
        [NECODALProperty(16, "F_YEDEK2")]
		public double ReservedDouble2
		{
            get { return GetFieldDoubleValue(16); }
			set { SetFieldValue(16, value); }
		}
		
		/// <summary>
		/// D_YEDEK1 - D_YEDEK1
		/// </summary>
        [NECODALProperty(17, "D_YEDEK1")]
		public DateTime ReservedDateTime1
		{
            get { return GetFieldDateValue(17); }
			set { SetFieldValue(17, value); }
		}

        /// <summary>
		/// D_YEDEK2 - D_YEDEK2
		/// </summary>
        [NECODALProperty(18, "D_YEDEK2")]
		public DateTime ReservedDateTime2
		{
            get { return GetFieldDateValue(18); }
			set { SetFieldValue(18, value); }
		}
		
		/// <summary>
		/// S_YEDEK1 - S_YEDEK1
		/// </summary>
        [NECODALProperty(19, "S_YEDEK1")]
		public string ReservedString1
		{
            get { return GetFieldStringValue(19); }
			set { SetFieldValue(19, value); }
		}

        /// <summary>
		/// S_YEDEK2 - S_YEDEK2
		/// </summary>
        [NECODALProperty(20, "S_YEDEK2")]
		public string ReservedString2
		{
            get { return GetFieldStringValue(20); }
			set { SetFieldValue(20, value); }
		}

		#region Standart Columns


        /// <summary>
        /// Sube Id
        /// </summary>
        [TSCommonDALFields.BranchAttribute()]
        public int BranchId
        {
            get
            {
                // The same branch slot 1010 that the ANKICERIK and reporting TS classes use.
                return this.GetFieldIntegerValue(1010);
            }
            set
            {
                this.SetFieldValue(1010, value);
            }
        }

		/// <summary>
		/// Insert kullanicisi
		/// </summary>
        [InsertUserAttribute()]
		public string InsertOwner {
			get {
				// Slot 1000, the insert user, as in the other classes with standard columns.
				return this.GetFieldStringValue(1000);
			}
			set {
				this.SetFieldValue(1000, value);
			}
		}

		/// <summary>
		/// Insert Tarihi
		/// </summary>
		[ Dorlevel.Database.DAL.DALIUStdColumn.InsertDateTimeAttribute()]
		public System.DateTime InsertDateTime {
			get {
				return this.GetFieldDateValue(1001);
			}
			set {
				this.SetFieldValue(1001, value);
			}
		}

		/// <summary>
		/// Update kullanicisi
		/// </summary>
		[ Dorlevel.Database.DAL.DALIUStdColumn.UpdateUserAttribute()]
		public string UpdateOwner {
			get {
				return this.GetFieldStringValue(1002);
			}
			set {
				this.SetFieldValue(1002, value);
			}
		}

		/// <summary>
		/// Update Tarihi
		/// </summary>
		[ Dorlevel.Database.DAL.DALIUStdColumn.UpdateDateTimeAttribute()]
		public System.DateTime UpdateDateTime {
			get {
				// Slot 1003 holds the update date, next to the update user at 1002.
				return this.GetFieldDateValue(1003);
			}
			set {
				this.SetFieldValue(1003, value);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion


		#endregion

		#region Constructors
		
		public TblCrmPazAltAktDAL() : base()
		{
		}
		#endregion

		#region Methods

		#endregion Methods
    }
    #endregion TblCrmPazAltAktDAL Class


    #region CrmPazAltAktDAL Class

    /// <summary>
    /// Inherits every field of TblCrmPazAltAktDAL; only the class attribute changes, naming
    /// CRMPAZALTAKT.
    /// </summary>
    [Dorlevel.Core.RCDescAttribute(0, "CRMPAZALTAKT")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMPAZALTAKT", "CRMPAZALTAKT", new int[] { 0 })]
    [Serializable]
    public class CrmPazAltAktDAL : TblCrmPazAltAktDAL
    {
        public CrmPazAltAktDAL() : base()
		{
		}
    }
    #endregion CrmPazAltAktDAL Class

    #region UICrmPazAltAktDAL Class

    [Dorlevel.Core.RCDescAttribute(0, "UICRMPAZALTAKT")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "UICRMPAZALTAKT", "UICRMPAZALTAKT", new int[] { 0 })]
    [Serializable]
    public class UICRMPazAltAktDAL : CrmPazAltAktDAL
    {
        // Slot 100 lies far above the base slots. The attribute passes false and true as extra
        // arguments, and with only a getter the name can be read but never written through this
        // class.
        [NECODALProperty(100, "CLC_AKTIVITE_SAHIBININ_ISMI", false, true)]
        public string ActivityOwnerUserName
        {
            get { return GetFieldStringValue(100); }
        }
    }
    #endregion UICrmPazAltAktDAL Class    
}
