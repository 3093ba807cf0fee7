/*
 * Base record for event subscriptions in the NETSISSCRIPT table, keyed by product number, form,
 * object and event columns (fields 1 to 4). It also keeps a key/value table serialized into the
 * SCRIPTKOD string, which derived classes read and change through GetScrCodeValue and
 * SetScrCodeValue. RECID and the insert/update audit columns satisfy IDALSystemFields and
 * IInsertUpdateStdColumn.
 */
using System;
using System.Collections;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core.Serialization;
using Dorlevel.Core;
using Dorlevel.Customization;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Customization
{
    [NECODALClass(PackageType.TEMELSET, 0, "DAL class for NECO event subscription", "NETSISSCRIPT", 1, 2, 3, 4)]
    public class SubscriptionBaseDAL : NECODALRoot, IInsertUpdateStdColumn, IDALSystemFields
    {
        #region Consts
        /// <summary>
        /// Column names of the four key fields whose indices 1 to 4 are listed in the class
        /// attribute.
        /// </summary>
        public const string PK_FIELD_1 = "NETSISURUNNO";
        public const string PK_FIELD_2 = "FORMADI";
        public const string PK_FIELD_3 = "NESNEADI";
        public const string PK_FIELD_4 = "EVENTADI";

        public const string FIX_EVENT = "FixEvent";

        #endregion Consts

        #region Internal Properties
        /// <summary>
        /// Deserializes ScriptCode afresh on every access, so changes made to the returned table
        /// are lost unless they are serialized back into ScriptCode, as SetScrCodeValue does.
        /// </summary>
        private Hashtable internalHashTable
        {
            get
            {
                return RCSerialization.DeSerializeHashTable(this, this.ScriptCode);
            }
        }

        /// <summary>
        /// Costs one full deserialization per call; a missing key returns null from the Hashtable
        /// indexer.
        /// </summary>
        protected object GetScrCodeValue(object key)
        {
            return this.internalHashTable[key];
        }

        /// <summary>
        /// Read-modify-write: deserialize the table, set the entry, then serialize the whole table
        /// back, so the other keys survive the change.
        /// </summary>
        protected void SetScrCodeValue(object key, object value)
        {
            Hashtable ht = this.internalHashTable;

            // Indexer assignment adds the key or overwrites the value already there, so repeated
            // sets never create duplicate entries.
            ht[key] = value;

            this.ScriptCode = RCSerialization.SerializeHashTable(ht);
        }
        #endregion Internal Properties

        [NECODALProperty(1, PK_FIELD_1)]
        protected int DorlevelProductID
        {
            get { return base.GetFieldIntegerValue(1); }
            set { base.SetFieldValue(1, value); }
        }

        [NECODALProperty(2, PK_FIELD_2)]
        protected string FormName
        {
            get { return base.GetFieldStringValue(2); }
            set { base.SetFieldValue(2, value); }
        }

        [NECODALProperty(3, PK_FIELD_3)]
        protected string ObjectName
        {
            get { return base.GetFieldStringValue(3); }
            set { base.SetFieldValue(3, value); }
        }

        [NECODALProperty(4, PK_FIELD_4)]
        protected string EventName
        {
            get { return base.GetFieldStringValue(4); }
            set { base.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Holds the serialized key/value table; writing it directly replaces every entry the
        /// helper methods manage.
        /// </summary>
        [NECODALProperty(5,"SCRIPTKOD")]
        protected string ScriptCode
        {
            get { return base.GetFieldStringValue(5); }
            set { base.SetFieldValue(5, value); }
        }
        
        /// <summary>
        /// Offset that Division folds into DorlevelProductID; it is 0 here and derived classes
        /// override it.
        /// </summary>
        protected virtual int DorlevelPrgBaseNumber { get { return 0; } }

        public CustomizationDivisionType Division
        {
            get
            {
                return (CustomizationDivisionType)((-1) * (DorlevelPrgBaseNumber - DorlevelProductID));
            }
            set
            {
                DorlevelProductID = ((-1)) * (DorlevelPrgBaseNumber + Convert.ToInt16(value));
            }
        }

        #region IDALSystemFields Members

        /// <summary>
        /// Record id sits at field index 0, apart from the key fields 1 to 4 named in the class
        /// attribute.
        /// </summary>
        [NECODALProperty(0, "RECID", true)]
        public int RecordID
        {
            get { return base.GetFieldIntegerValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        /// <summary>
        /// Audit columns use the same indices 1000 to 1003 as in TBLSTOKPARAMDAL, and the marker
        /// attribute on each tags its role.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return base.GetFieldDateValue(1001); }
            set { base.SetFieldValue(1001, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return base.GetFieldStringValue(1000); }
            set { base.SetFieldValue(1000, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return base.GetFieldDateValue(1003); }
            set { base.SetFieldValue(1003, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return base.GetFieldStringValue(1002); }
            set { base.SetFieldValue(1002, value); }
        }

        #endregion
    }
}
