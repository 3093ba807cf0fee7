/*
 * Carries four operation rights, query, insert, update and delete, as a data contract so the
 * fields themselves are serialized. AllowAll and two factories build on them.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Resource.Common;
using System.Runtime.Serialization;

namespace Dorlevel.Packages
{
    [Serializable]
    [DataContract]
    public sealed class PackSecurity
    {
        public PackSecurity() { }

        /// <summary>
        /// Argument order is query, insert, delete, update, which differs from the property order;
        /// callers pass these positionally.
        /// </summary>
        public PackSecurity(bool allowQuery, bool allowInsert, bool allowDelete, bool allowUpdate)
        {
            fAllowDelete = allowDelete;
            fAllowInsert = allowInsert;
            fAllowQuery = allowQuery;
            fAllowUpdate = allowUpdate;
        }

        #region "Private Fields"

        /// <summary>
        /// The private fields, not the properties, carry DataMember, so the serialized member names
        /// are the field names.
        /// </summary>
        [DataMember]
        [ForerunnerName("Sorgu")]
        bool fAllowQuery;
        [DataMember]
        [ForerunnerName("Kayit")]
        bool fAllowInsert;
        [ForerunnerName("Duzeltme")]
        [DataMember]
        bool fAllowUpdate;
        [ForerunnerName("Silme")]
        [DataMember]
        bool fAllowDelete;
        #endregion

        #region "Public Fields"
        public bool AllowInsert
        {
            get { return fAllowInsert; }
            set { fAllowInsert = value; }
        }

        public bool AllowDelete
        {
            get { return fAllowDelete; }
            set { fAllowDelete = value; }
        }

        public bool AllowUpdate
        {
            get { return fAllowUpdate; }
            set { fAllowUpdate = value; }
        }

        public bool AllowQuery
        {
            get { return fAllowQuery; }
            set { fAllowQuery = value; }
        }

        /// <summary>
        /// True only when all four rights are granted; any single false right makes it false.
        /// </summary>
        public bool AllowAll
        {
            get
            {
                return AllowQuery && AllowInsert && AllowDelete && AllowUpdate;
            }
        }
        #endregion

        #region "Methods & Functions"

        public static PackSecurity NewFullPackSecurity()
        {
            return new PackSecurity(true, true, true, true);
        }

        public static PackSecurity NewEmptyPackSecurity()
        {
            return new PackSecurity(false, false, false, false);
        }
        #endregion
    }
}
