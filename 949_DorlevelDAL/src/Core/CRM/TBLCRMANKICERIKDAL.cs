/*
 * Describes one content row of TBLCRMANKICERIK, plus a chain of subclasses that reuse the same
 * slots for other sources and for loading detail rows. The base class maps columns to slots 0 and
 * 3 to 15. It wraps three raw status and type columns in enum properties, and adds branch, entity
 * and insert/update columns at slots 1000 to 1011. CRMANKICERIKDAL keeps every field but names
 * CRMANKICERIK. The abstract CRMAnketIcerikBilgiBaseDAL adds slots 40 and 41 on top of that. The
 * two E classes expose extended property 1 as zero to many TBLCRMANKSECENEKDAL rows.
 */
#region using directives
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

using Dorlevel.Core.Utility;
using Dorlevel.DAL.Core.CRM;

using DALStdColumns = Dorlevel.Database.DAL.DALIUStdColumn;
#endregion using directives


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Represents a single TBLCRMANKICERIK table row
    /// Pleas don't forget to add package tag "nomodify" while usign this base.
    /// Otherwise,refresh package will override any changes made in this file(That is not desired)
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMANKICERIK", "TBLCRMANKICERIK", new int[] { 0 })]
    [Serializable]
    public class TBLCRMANKICERIKDAL : NECODALRoot
                                        , TSCommonDALFields.IBranchEntityStdColumns
                                        , DALStdColumns.IInsertUpdateStdColumn
    {
        #region DAL Definition
        #region Identifier(s) Columns(s)
        /// <summary>
        /// ICERIKKODU
        /// </summary>
        [NECODALStrProperty(0, "ICERIKKODU", 15)]
        public string ContentCode
        {
            // Slot 0, up to 15 characters by its attribute; slots 1 and 2 are not mapped in this
            // class, so KONU follows at 3.
            get { return this.GetFieldStringValue(0); }
            set { this.SetFieldValue(0, value); }
        }

        /// <summary>
        /// KONU
        /// </summary>
        [NECODALStrProperty(3, "KONU", 100)]
        public string Subject
        {
            // Up to 100 characters by its attribute.
            get { return this.GetFieldStringValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        /// <summary>
        /// GRUPKODU
        /// </summary>
        [NECODALStrProperty(4, "GRUPKODU", 8)]
        public string GroupCode
        {
            // Up to 8 characters by its attribute.
            get { return this.GetFieldStringValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        /// <summary>
        /// BASTARIH
        /// </summary>
        [NECODALProperty(5, "BASTARIH")]
        public DateTime StartDate
        {
            // Read and written as a full DateTime through the date helpers, as is EndDate at slot
            // 6.
            get { return this.GetFieldDateValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        /// <summary>
        /// BITTARIH
        /// </summary>
        [NECODALProperty(6, "BITTARIH")]
        public DateTime EndDate
        {
            get { return this.GetFieldDateValue(6); }
            set { this.SetFieldValue(6, value); }
        }

        /// <summary>
        /// DURUM
        /// </summary>
        [NECODALProperty(7, "DURUM")]
        public char InternalStatus
        {
            // The raw DURUM char is public here, and Status reads and writes this same slot 7, so
            // setting either one changes both.
            get { return this.GetFieldCharValue(7); }
            set { this.SetFieldValue(7, value); }
        }

        /// <summary>
        /// CEVAPTIPI
        /// </summary>
        [NECODALProperty(8, "CEVAPTIPI")]
        public byte InternalAnswerType
        {
            // The raw CEVAPTIPI byte; AnswerType converts it to and from ContAnswerType.
            get { return this.GetFieldByteValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        /// <summary>
        /// KATEGORITIPI
        /// </summary>
        [NECODALProperty(9, "KATEGORITIPI")]
        public byte InternalCategoryType
        {
            // The raw KATEGORITIPI byte; CategoryType converts it to and from ContCategoryType.
            get { return this.GetFieldByteValue(9); }
            set { this.SetFieldValue(9, value); }
        }

        /// <summary>
        /// KATEGORIALAN
        /// </summary>
        [NECODALProperty(10, "KATEGORIALAN")]
        public string CategoryField
        {
            get { return this.GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }

        /// <summary>
        /// AGIRLIK
        /// </summary>
        [NECODALProperty(11, "AGIRLIK")]
        public double Weight
        {
            // AGIRLIK is read as a double through GetFieldDoubleValue.
            get { return this.GetFieldDoubleValue(11); }
            set { this.SetFieldValue(11, value); }
        }

        /// <summary>
        /// ONAYTIPI 
        /// </summary>
        [NECODALProperty(12, "ONAYTIPI")]
        public char ApprovalType
        {
            // Held as a single char, like DURUM, but it has no enum wrapper in this class.
            get { return this.GetFieldCharValue(12); }
            set { this.SetFieldValue(12, value); }
        }

        /// <summary>
        /// ONAYNUM
        /// </summary>
        [NECODALProperty(13, "ONAYNUM")]
        public int ApprovalNumber
        {
            get { return this.GetFieldIntegerValue(13); }
            set { this.SetFieldValue(13, value); }
        }

        /// <summary>
        /// S_YEDEK1
        /// </summary>
        [NECODALProperty(14, "S_YEDEK1")]
        public string ReservedString1
        {
            get { return this.GetFieldStringValue(14); }
            set { this.SetFieldValue(14, value); }
        }

        /// <summary>
        /// I_YEDEK1
        /// </summary>
        [NECODALProperty(15, "I_YEDEK1")]
        public int ReservedInteger1
        {
            get { return this.GetFieldIntegerValue(15); }
            set { this.SetFieldValue(15, value); }
        }

        #endregion Identifier(s) Columns(s)
        #region Additional Columns
        // Slot 29 in the attribute is not where the value lives: the getter converts the char in
        // slot 7 through a new DBContentStatus on each read, and the setter stores the converted
        // char back there.
        [EnumColExpression(29, "Status", "DURUM", typeof(DBContentStatus))]
        public ContentStatus Status
        {
            get { return new DBContentStatus(this.InternalStatus).EnumValue; }
            set { this.InternalStatus = new DBContentStatus(value).ObjectValue; }
        }

        // Reads and writes slot 9 through InternalCategoryType, converting with a new
        // DBContCategoryType each time.
        [EnumColExpression(30, "CategoryType", "KATEGORITIPI", typeof(DBContCategoryType))]
        public ContCategoryType CategoryType
        {
            get { return new DBContCategoryType(this.InternalCategoryType).EnumValue; }
            set { this.InternalCategoryType = new DBContCategoryType(value).ObjectValue; }
        }

        // Reads and writes slot 8 through InternalAnswerType, converting with a new
        // DBContAnswerType each time.
        [EnumColExpression(31, "AnswerType", "CEVAPTIPI", typeof(DBContAnswerType))]
        public ContAnswerType AnswerType
        {
            get { return new DBContAnswerType(this.InternalAnswerType).EnumValue; }
            set { this.InternalAnswerType = new DBContAnswerType(value).ObjectValue; }
        }


        #endregion Additional Columns
        #region Standart Columns
        /// <summary>
        /// Sube Id
        /// </summary>
        [TSCommonDALFields.BranchAttribute()]
        public int BranchId
        {
            get
            {
                // Slot 1010 is the branch slot that TblCrmPazAltAktDAL and the reporting TS
                // classes also use.
                return this.GetFieldIntegerValue(1010);
            }
            set
            {
                this.SetFieldValue(1010, value);
            }
        }

        /// <summary>
        /// Entity Id
        /// </summary>
        [TSCommonDALFields.EntityAttribute()]
        public int EntityId
        {
            get
            {
                // Slot 1011 holds the entity id; BranchId and EntityId are the two members backing
                // IBranchEntityStdColumns here.
                return this.GetFieldIntegerValue(1011);
            }
            set
            {
                this.SetFieldValue(1011, value);
            }
        }

        [EntityBranchIdExpression()]
        public EntityBranchId EntityBranchId
        {
            get
            {
                // Builds a new EntityBranchId over this row on every read, so two reads give two
                // separate objects rather than a cached one.
                return new EntityBranchId(this);
            }
            set
            {
                // The given object is not stored: the setter reads the property, which builds a
                // fresh wrapper over this row, and calls Assign on that wrapper with the value.
                this.EntityBranchId.Assign(value);
            }

        }

        /// <summary>
        /// Insert kullanicisi
        /// </summary>
        [DALStdColumns.InsertUserAttribute()]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(1000);
            }
            set
            {
                this.SetFieldValue(1000, value);
            }
        }

        /// <summary>
        /// Insert Tarihi
        /// </summary>
        [DALStdColumns.InsertDateTimeAttribute()]
        public DateTime InsertDateTime
        {
            get
            {
                // Same slot 1001 as the reporting classes use for the insert date.
                return GetFieldDateValue(1001);
            }
            set
            {
                SetFieldValue(1001, value);
            }
        }

        /// <summary>
        /// Update kullanicisi
        /// </summary>
        [DALStdColumns.UpdateUserAttribute()]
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

        /// <summary>
        /// Update Tarihi
        /// </summary>
        [DALStdColumns.UpdateDateTimeAttribute()]
        public System.DateTime UpdateDateTime
        {
            get
            {
                return GetFieldDateValue(1003);
            }
            set
            {
                // Slot 1003 holds the update date, paired with the update user at 1002.
                SetFieldValue(1003, value);
            }
        }
        #endregion Standart Columns

        #endregion DAL Definition

        #region Constructor(s)
        /// <summary>
        /// ICERIK CRM STRUCTURED CLASS DECLARATION AND DEFINITION
        /// </summary>
        public TBLCRMANKICERIKDAL()
            : base()
        { }
        #endregion Constructor(s)

    }

    #region Ext. DAL

    /// <summary>
    /// Represents the data access layer that enables an ICERIK header row information to be extended with 
    /// detail objects.
    /// </summary>
    [Serializable]
    public class TBLCRMANKICERIKEDAL : TBLCRMANKICERIKDAL
    {
        #region DAL Definition

        /// <summary>
        /// Extended property 1 has no table column; its slot id comes from
        /// NECOExtendedDALPropertyAttribute.GetId(1), and the cardinality arguments allow zero to
        /// many items.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public TBLCRMANKSECENEKDAL Items
        {
            get
            {
                // Read-only, with no setter, so the item set can only be filled through the field
                // store under that id.
                return this.GetFieldObjectValue<TBLCRMANKSECENEKDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }
        #endregion DAL Definition

        #region Constructor(s)

        public TBLCRMANKICERIKEDAL() : base() { }

        #endregion Constructor(s)
    }
    #endregion Ext. DAL




    /// <summary>
    /// Inherits every field and accessor from TBLCRMANKICERIKDAL; only the class attribute changes,
    /// naming CRMANKICERIK instead of TBLCRMANKICERIK.
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMANKICERIK", "CRMANKICERIK", new int[] { 0 })]
    [Serializable]
    public class CRMANKICERIKDAL : TBLCRMANKICERIKDAL
    {
        #region Constructor(s)
        /// <summary>
        /// ICERIK CRM STRUCTURED CLASS DECLARATION AND DEFINITION
        /// </summary>
        public CRMANKICERIKDAL()
            : base()
        { }
        #endregion Constructor(s)
    }


    /// <summary>
    /// The int array here lists slots 40 and 0, where the parent attributes list only 0; slot 40 is
    /// ANKETKODU below.
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMANKETICERIKBILGI ", "CRMANKETICERIKBILGI", new int[] { 40, 0 })]
    [Dorlevel.Core.RCDescAttribute(0, "CRMANKETICERIKBILGI")] // Object : AnketIcerik
    [Serializable]
    public abstract class CRMAnketIcerikBilgiBaseDAL : CRMANKICERIKDAL
    {
        #region Member Variables

        #endregion

        #region DAL Properties
        #region UNIQUE FIELDS
        // Slots 40 and 41 sit above every slot used by the parents, including the enum slots 29 to
        // 31, so they do not clash.
        [NECODALPropertyAttribute(40, "ANKETKODU")]
        public string ANKETKODU
        {
            get
            {
                return this.GetFieldStringValue(40);
            }
            set
            {
                this.SetFieldValue(40, value);
            }
        }
        [NECODALPropertyAttribute(41, "ICERIKSIRA")]
        public string ICERIKSIRA
        {
            get
            {
                // Stored and returned as a string through the string helpers.
                return this.GetFieldStringValue(41);
            }
            set
            {
                this.SetFieldValue(41, value);
            }
        }


        #endregion UNIQUE FIELDS
        #region STANDARD COLUMNS
        #endregion STANDARD COLUMNS
        #endregion DAL Properties

        #region Constructors

        // Protected because the class is abstract; instances come from subclasses such as
        // CRMAnketIcerikBilgiEDAL.
        protected CRMAnketIcerikBilgiBaseDAL()
            : base()
        {
        }

        #endregion Constructors
    }

    [Serializable]
    public class CRMAnketIcerikBilgiEDAL : CRMAnketIcerikBilgiBaseDAL
    {
        #region Member Variables
        #endregion


        #region DAL Properties
        /// <summary>
        /// Declared again here because this chain does not derive from TBLCRMANKICERIKEDAL; it uses
        /// the same extended id 1 and the same zero-to-many cardinality.
        /// </summary>
        [NECOExtendedDALPropertyAttribute(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public TBLCRMANKSECENEKDAL Items
        {
            get
            {
                // Fetches the detail set from the field store by the id of extended property 1 and
                // has no setter.
                return this.GetFieldObjectValue<TBLCRMANKSECENEKDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }
        #endregion DAL Properties

        #region Constructors

        public CRMAnketIcerikBilgiEDAL()
            : base()
        {
        }

        #endregion Constructors
    }

}
