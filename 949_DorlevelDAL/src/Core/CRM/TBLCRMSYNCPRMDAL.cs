/*
 * Maps rows of TBLCRMEXCHANGEPRM, numbered through the TBLCRMEXCHANGEPRM_SEQ sequence, onto
 * properties that each read and write one indexed field of the NECODALRoot base. The number in
 * each property's attribute matches the index used in its getter and setter, so changing one
 * without the other separates the property from its column. Indices 0 to 12 hold the settings
 * columns and 18 to 29 the typed spare columns. The branch, insert and update columns sit at 1010
 * and at 1000 to 1003, marked by attributes named like the interfaces the class declares.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
	[NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMEXCHANGEPRM", "TBLCRMEXCHANGEPRM")]
    [TableSequenceName("TBLCRMEXCHANGEPRM_SEQ")]
	[RCDescAttribute(0, "TBLCRMEXCHANGEPRM")]
	[Serializable]
	public class TBLCRMSYNCPRMDAL:NECODALRoot, TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
	{
        #region Properties
		/// <summary>
		/// Sistem tarafindan otomatik atanan tanimlayici anahtar.
		/// </summary>
		[NECODALPropertyAttribute(0, "INCKEYNO", true)]
		public Int32 INCKEY
		{
			// The column is INCKEYNO while the property is INCKEY, and only the attribute links
			// the two; its third argument, true, appears on no other property in this class.
			get { return this.GetFieldIntegerValue(0); }
			set { this.SetFieldValue(0, value); }
		}

        /// <summary>
        /// Kullanıcı Id'si. TBLSIRKETKUL.INCKEY'e bakıyor.
        /// </summary>
		[NECODALPropertyAttribute(1, "NETKULID")]
		public Int16 NETUSERID
		{
			// Read with GetFieldSmallIntValue to match Int16, so this property cannot hold an id
			// above 32767.
			get { return this.GetFieldSmallIntValue(1); }
			set { this.SetFieldValue(1, value); }
		}

		/// <summary>
		/// The value is stored exactly as given; these accessors do no parsing or checking.
		/// </summary>
		[NECODALPropertyAttribute(2, "URL")]
		public System.String URL
		{
			get { return this.GetFieldStringValue(2); }
			set { this.SetFieldValue(2, value); }
		}
		
		/// <summary>
		/// The property and column names differ here, USERNAME and KULLANICI, as they do for most
		/// settings columns, and only the attribute links them.
		/// </summary>
		[NECODALPropertyAttribute(3, "KULLANICI")]
		public System.String USERNAME
		{
			get { return this.GetFieldStringValue(3); }
			set { this.SetFieldValue(3, value); }
		}
		
		[NECODALPropertyAttribute(4, "SIFRE")]
		public System.String PASSWORD
		{
			get { return this.GetFieldStringValue(4); }
			set { this.SetFieldValue(4, value); }
		}
		
		/// <summary>
		/// TASKTYPES, CALENDARTYPES, CRMITEMS and EWSITEMS are each held as one string, and these
		/// accessors neither split nor join anything.
		/// </summary>
		[NECODALPropertyAttribute(5, "GOREVTIPLERI")]
		public System.String TASKTYPES
		{
			get { return this.GetFieldStringValue(5); }
			set { this.SetFieldValue(5, value); }
		}
		
		[NECODALPropertyAttribute(6, "TAKVIMTIPLERI")]
		public System.String CALENDARTYPES
		{
			get { return this.GetFieldStringValue(6); }
			set { this.SetFieldValue(6, value); }
		}
		
		[NECODALPropertyAttribute(7, "CRMKAYITLARI")]
		public System.String CRMITEMS
		{
			get { return this.GetFieldStringValue(7); }
			set { this.SetFieldValue(7, value); }
		}
		
		[NECODALPropertyAttribute(8, "EWSKAYITLARI")]
		public System.String EWSITEMS
		{
			get { return this.GetFieldStringValue(8); }
			set { this.SetFieldValue(8, value); }
		}
		
		[NECODALPropertyAttribute(9, "DOMAIN")]
		public System.String DOMAIN
		{
			get { return this.GetFieldStringValue(9); }
			set { this.SetFieldValue(9, value); }
		}
		
		[NECODALPropertyAttribute(10, "KOKDIZIN")]
		public System.String ROOTPATH
		{
			get { return this.GetFieldStringValue(10); }
			set { this.SetFieldValue(10, value); }
		}
																																		
		/// <summary>
		/// Indices 11 and 12 end the settings run. The next index used is 18, so 13 to 17 are
		/// unused in this class.
		/// </summary>
		[NECODALPropertyAttribute(11, "TAKVIM_ONSATAKTTIPI")]
		public System.String CALENDAR_DEFAULTSATACTTYPE
		{
			get { return this.GetFieldStringValue(11); }
			set { this.SetFieldValue(11, value); }
		}
		
		[NECODALPropertyAttribute(12, "GOREV_ONSATAKTTIPI")]
		public System.String TASK_DEFAULTSATACTTYPE
		{
			get { return this.GetFieldStringValue(12); }
			set { this.SetFieldValue(12, value); }
		}

        [NECODALPropertyAttribute(18, "S_YEDEK1")]
        public System.String S_YEDEK1
        {
            get { return this.GetFieldStringValue(18); }
            set { this.SetFieldValue(18, value); }
        }

        [NECODALPropertyAttribute(19, "S_YEDEK2")]
        public System.String S_YEDEK2
        {
            get { return this.GetFieldStringValue(19); }
            set { this.SetFieldValue(19, value); }
        }

        [NECODALPropertyAttribute(20, "C_YEDEK1")]
        public System.String C_YEDEK1
        {
            get { return this.GetFieldStringValue(20); }
            set { this.SetFieldValue(20, value); }
        }

        [NECODALPropertyAttribute(21, "C_YEDEK2")]
        public System.String C_YEDEK2
        {
            get { return this.GetFieldStringValue(21); }
            set { this.SetFieldValue(21, value); }
        }

        [NECODALPropertyAttribute(22, "C_YEDEK3")]
        public System.String C_YEDEK3
        {
            get { return this.GetFieldStringValue(22); }
            set { this.SetFieldValue(22, value); }
        }

        [NECODALPropertyAttribute(23, "C_YEDEK4")]
        public System.String C_YEDEK4
        {
            get { return this.GetFieldStringValue(23); }
            set { this.SetFieldValue(23, value); }
        }

        /// <summary>
        /// The value is read through GetFieldDoubleValue and written back through the same
        /// SetFieldValue call as every other type.
        /// </summary>
        [NECODALPropertyAttribute(24, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return this.GetFieldDoubleValue(24); }
            set { this.SetFieldValue(24, value); }
        }

        [NECODALPropertyAttribute(25, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return this.GetFieldDoubleValue(25); }
            set { this.SetFieldValue(25, value); }
        }  

        [NECODALPropertyAttribute(26, "I_YEDEK1")]
        public int I_YEDEK1 
        {
            get { return this.GetFieldIntegerValue(26); }
            set { this.SetFieldValue(26, value); }
        }

        [NECODALPropertyAttribute(27, "I_YEDEK2")]
        public int I_YEDEK2 
        {
            get { return this.GetFieldIntegerValue(27); }
            set { this.SetFieldValue(27, value); }
        }

        [NECODALPropertyAttribute(28, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            // Read through GetFieldDateValue, like the standard date columns at 1001 and 1003.
            get { return this.GetFieldDateValue(28); }
            set { this.SetFieldValue(28, value); }
        }

        [NECODALPropertyAttribute(29, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return this.GetFieldDateValue(29); }
            set { this.SetFieldValue(29, value); }
        }

        /// <summary>
        /// TBLCRMEXCHANGEPRM.SUBE_KODU
        /// </summary>
        [TSCommonDALFields.BranchAttribute]
        public int BranchId
        {
            // Index 1010 is separate from the 1000 to 1003 block, and the column link comes from
            // BranchAttribute, which carries no index or name argument.
            get { return this.GetFieldIntegerValue(1010); }
            set { this.SetFieldValue(1010, value); }
        }

        /// <summary>
        /// [TBLCRMEXCHANGEPRM].[CREATION_DATE]
        /// </summary>
        [DALIUStdColumn.InsertDateTimeAttribute]
        public System.DateTime InsertDateTime
        {
            // The insert pair is 1000 for the user and 1001 for the time, and the update pair
            // repeats that shape at 1002 and 1003.
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }

        /// <summary>
        /// [TBLCRMEXCHANGEPRM].[CREATED_BY]
        /// </summary>
        [DALIUStdColumn.InsertUserAttribute]
        public System.String InsertOwner
        {
            // The owner columns are strings while NETUSERID is Int16, so the two kinds of user
            // reference are not interchangeable here.
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }

        /// <summary>
        /// [TBLCRMEXCHANGEPRM].[LASTUP_DATE]
        /// </summary>
        [DALIUStdColumn.UpdateDateTimeAttribute]
        public System.DateTime UpdateDateTime
        {
            // Marked with UpdateDateTimeAttribute, which is named like the IUpdateDateColumn
            // interface the class declares.
            get { return this.GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }

        /// <summary>
        /// [TBLCRMEXCHANGEPRM].[LASTUP_USER]
        /// </summary>
        [DALIUStdColumn.UpdateUserAttribute]
        public System.String UpdateOwner
        {
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
        #endregion
	}
}
