/*
 * Defines two char-backed enum adapters and the shared base for PAZAKT rows. The base stores plain
 * values and single chars by field index. It then exposes typed enum properties that convert
 * through DBYesNo, DBOutlookItem or DBActivityStatus on every get and set. Each EnumColExpression
 * attribute names a derived column, and the raw char column it reads from. The base also carries
 * branch, entity and audit fields, and it marks entity and branch values as not forced through
 * DontForceSystemFieldValue.
 */
using System;
using System.Data.SqlTypes;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CRM
{

    /// <summary>
    /// Adapter between OutlookItemType and the one-char codes stored in C_YEDEK2, which
    /// InternalOutlookItem reads.
    /// </summary>
    public class DBOutlookItem: DBEnum<OutlookItemType, Char>
    {
        public DBOutlookItem( char value )
            : base( value )
        {
        }
        public DBOutlookItem( OutlookItemType value )
            : base( value )
        {
        }

        public DBOutlookItem() { }

        /// <summary>
        /// Lets a raw char read from the column be used wherever a DBOutlookItem is expected.
        /// </summary>
        public static implicit operator DBOutlookItem( char value )
        {
            return new DBOutlookItem( value );
        }

        protected override OutlookItemType GetDefaultEnumValue()
        {
            return OutlookItemType.Calendar;
        }

        /// <summary>
        /// These are the codes this adapter handles for the column. Changing them changes how chars
        /// already stored in C_YEDEK2 are read.
        /// </summary>
        protected override  System.Collections.Generic.IEnumerable<Char> GetEnumValues()
        {
            yield return 'X';
            yield return 'T';
            yield return 'N';
            yield return 'C';
        }
    }

    /// <summary>
    /// Adapter between ActivityStatusType and the one-char codes stored in the DURUM column, with
    /// Plan as its default enum value.
    /// </summary>
    public class DBActivityStatus: DBEnum<ActivityStatusType, Char>
    {
        public DBActivityStatus() { }

        public DBActivityStatus( char value )
            : base( value )
        {
        }
        public DBActivityStatus( ActivityStatusType value )
            : base( value )
        {
        }

        public static implicit operator DBActivityStatus( char value )
        {
            return new DBActivityStatus( value );
        }

        protected override ActivityStatusType GetDefaultEnumValue()
        {
            return ActivityStatusType.Plan;
        }

        /// <summary>
        /// The five codes the DURUM column uses for activity status.
        /// </summary>
        protected override  System.Collections.Generic.IEnumerable<Char> GetEnumValues()
        {
            yield return 'P';
            yield return 'S';
            yield return 'G';
            yield return 'I';
            yield return 'T';
        }
    }

    /// <summary>
    /// Declares IBranchEntityStdColumns, whose branch and entity values come from fields 1010 and
    /// 1011 below. The two DontForceSystemFieldValue attributes cover the entity and branch
    /// standard columns.
    /// </summary>
    [Serializable]
    [DontForceSystemFieldValue( typeof( IEntityStdColumn ) )]
    [DontForceSystemFieldValue( typeof( IBranchStdColumn ) )]
    public class TBLCRMPazAktBaseDAL : NECODALRoot, IBranchEntityStdColumns
    {
        /// <summary>
        /// The string attributes give the maximum lengths: 35 for the code, 100 for its
        /// description, 8 for the type code, and 255 each for ACIKLAMA and OUTLOOKITEMID.
        /// </summary>
        [NECODALStrProperty( 0, "PAZAKTKOD", 35 )]
        [NECODALProperty( 0, "PAZAKTKOD" )]
        public string Code
        {
            // Business fields go through the generic GetValue and SetFieldValue. The system fields
            // further down use the typed GetField calls.
            get { return GetValue<string>( 0 ); }
            set { SetFieldValue<string>( 0, value ); }
        }

        [NECODALStrProperty( 1, "PAZAKTISIM", 100 )]
        [NECODALProperty( 1, "PAZAKTISIM" )]
        public string CodeDescription
        {
            get { return GetValue<string>( 1 ); }
            set { SetFieldValue<string>( 1, value ); }
        }
        [NECODALStrProperty( 2, "PAZAKTTIPKOD", 8 )]
        [NECODALProperty( 2, "PAZAKTTIPKOD" )]
        public string TypeCode
        {
            get { return GetValue<string>( 2 ); }
            set { SetFieldValue<string>( 2, value ); }
        }
        [NECODALProperty( 3, "KULLANICI_NO" )]
        public int UserId
        {
            get { return GetValue<int>( 3 ); }
            set { SetFieldValue<int>( 3, value ); }
        }
        [NECODALProperty( 4, "BASTARIH" )]
        public DateTime BeginDate
        {
            get { return GetValue<DateTime>( 4 ); }
            set { SetFieldValue<DateTime>( 4, value ); }
        }
        [NECODALProperty( 5, "BITTARIH" )]
        public DateTime EndDate
        {
            get { return GetValue<DateTime>( 5 ); }
            set { SetFieldValue<DateTime>( 5, value ); }
        }
        /// <summary>
        /// Fields 6 to 8 hold budgets in the local amount. Fields 10 to 12 hold the same three in
        /// the currency chosen by FXType, field 9.
        /// </summary>
        [NECODALProperty( 6, "BEKLENENBUTCE" )]
        public double ExpectedBudget
        {
            get { return GetValue<double>( 6 ); }
            set { SetFieldValue<double>( 6, value ); }
        }

        [NECODALProperty( 7, "PLANBUTCE" )]
        public double PlanBudget
        {
            get { return GetValue<double>( 7 ); }
            set { SetFieldValue<double>( 7, value ); }
        }
        [NECODALProperty( 8, "GERCEKBUTCE" )]
        public double RealBudget
        {
            get { return GetValue<double>( 8 ); }
            set { SetFieldValue<double>( 8, value ); }
        }

        [NECODALProperty( 9, "DOVIZTIPI" )]
        public int FXType
        {
            get { return GetValue<int>( 9 ); }
            set { SetFieldValue<int>( 9, value ); }
        }
        [NECODALProperty( 10, "DOVBEKLENENBUTCE" )]
        public double FXExpectedBudget
        {
            get { return GetValue<double>( 10 ); }
            set { SetFieldValue<double>( 10, value ); }
        }
        [NECODALProperty( 11, "DOVPLANBUTCE" )]
        public double FXPlanBudget
        {
            get { return GetValue<double>( 11 ); }
            set { SetFieldValue<double>( 11, value ); }
        }
        [NECODALProperty( 12, "DOVGERCEKBUTCE" )]
        public double FXRealBudget
        {
            get { return GetValue<double>( 12 ); }
            set { SetFieldValue<double>( 12, value ); }
        }

        [NECODALStrProperty( 13, "ACIKLAMA", 255 )]
        [NECODALProperty( 13, "ACIKLAMA" )]
        public string LongDescription
        {
            get { return GetValue<string>( 13 ); }
            set { SetFieldValue<string>( 13, value ); }
        }
        [NECODALProperty( 14, "C_YEDEK1" )]
        public char InternalSendingEMail
        {
            get { return GetValue<char>( 14 ); }
            set { SetFieldValue<char>( 14, value ); }
        }
        /// <summary>
        /// Derived field 15 holds no value of its own. The getter decodes field 14 through DBYesNo,
        /// and the setter encodes back into field 14.
        /// </summary>
        [EnumColExpression( 15, "SendingEMail", "C_YEDEK1", typeof( DBYesNo ) )]
        public YesNo SendingEMail
        {
            get { return new DBYesNo( InternalSendingEMail ).EnumValue; }
            set { InternalSendingEMail = new DBYesNo( value ).ObjectValue; }
        }

        [NECODALProperty( 16, "C_YEDEK2" )]
        public char InternalOutlookItem
        {
            get { return GetValue<char>( 16 ); }
            set { SetFieldValue<char>( 16, value ); }
        }
        /// <summary>
        /// Like SendingEMail, this converts field 16's char through DBOutlookItem on each access.
        /// </summary>
        [EnumColExpression( 17, "OutlookItem", "C_YEDEK2", typeof( DBOutlookItem ) )]
        public OutlookItemType OutlookItem
        {
            get { return new DBOutlookItem( InternalOutlookItem ).EnumValue; }
            set { InternalOutlookItem = new DBOutlookItem( value ).ObjectValue; }
        }
        [NECODALStrProperty( 18, "OUTLOOKITEMID", 255 )]
        [NECODALProperty( 18, "OUTLOOKITEMID" )]
        public string OutlookItemId
        {
            get { return GetValue<string>( 18 ); }
            set { SetFieldValue<string>( 18, value ); }
        }

        [NECODALProperty( 19, "DURUM" )]
        public char InternalActivityStatus
        {
            get { return GetValue<char>( 19 ); }
            set { SetFieldValue<char>( 19, value ); }
        }
        /// <summary>
        /// Reads and writes field 19, DURUM, through DBActivityStatus. For example, setting an
        /// ActivityStatusType stores its code char in field 19.
        /// </summary>
        [EnumColExpression( 20, "ActivityStatus", "DURUM", typeof( DBActivityStatus ) )]
        public ActivityStatusType ActivityStatus
        {
            get { return new DBActivityStatus(InternalActivityStatus).EnumValue; }
            set { InternalActivityStatus = new DBActivityStatus(value).ObjectValue; }
        }

        /// <summary>
        /// Index 21 is skipped here; TblCRMPazAktDAL uses it for its image-button column.
        /// </summary>
        [NECODALProperty( 22, "KULSUBEKODU" )]
        public int UserBranchId
        {
            get { return GetValue<int>( 22 ); }
            set { SetFieldValue<int>( 22, value ); }
        }

        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue( 1001 ); }
            set { SetFieldValue( 1001, value ); }
        }

        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue( 1000 ); }
            set { SetFieldValue( 1000, value ); }
        }

        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue( 1003 ); }
            set { SetFieldValue( 1003, value ); }
        }

        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue( 1002 ); }
            set { SetFieldValue( 1002, value ); }
        }

        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue( 1010 ); }
            set { SetFieldValue( 1010, value ); }
        }

        [Entity]
        public int EntityId
        {
            get { return GetFieldIntegerValue( 1011 ); }
            set { SetFieldValue( 1011, value ); }
        }

        /// <summary>
        /// The getter builds a new EntityBranchId over this record on each call. The setter gets
        /// such a wrapper and passes the value to its Assign. The property has no storage of its
        /// own.
        /// </summary>
        [EntityBranchIdExpression]
        public EntityBranchId EntityBranchId
        {
            get { return new EntityBranchId( this ); }
            set { EntityBranchId.Assign( value ); }
        }
    }
}
