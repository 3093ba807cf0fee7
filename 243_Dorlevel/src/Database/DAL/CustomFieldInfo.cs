using System;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.Database;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Base class for CustomFieldInfo attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]    
    public abstract class BaseCustomFieldInfoAttribute: Attribute
    {
    }
    /// <summary>
    /// Provides an employee custom field name with its real table name.
    /// </summary>
    public sealed class CustomFieldInfoAttribute : BaseCustomFieldInfoAttribute, ICheckAttribute
    {
        /// <summary>
        /// All four names are required; CheckAttributeValue rejects any that is not assigned.
        /// </summary>
        private string fSysTableName;
        private string fValTableName;
        private string fColTableName;
        private string fFltTableName;


        public CustomFieldInfoAttribute(string sysTableName, string valTableName, string colTableName, string filterTableName)
            : base()
        {
            this.fSysTableName = sysTableName;
            this.fValTableName = valTableName;
            this.fColTableName = colTableName;
            this.fFltTableName = filterTableName;
        }

        /// <summary>
        /// Returns the table name which keeps a customfield description.
        /// </summary>
        public string SystemTableName
        {
            get { return this.fSysTableName; }
        }

        /// <summary>
        /// Returns the table name which keeps a customfield value of an employee.
        /// </summary>
        public string ValueTableName
        {
            get { return this.fValTableName; }
        }

        /// <summary>
        /// Returns the table name which keeps column names of value table name eg. Column_1, Column_2..
        /// </summary>
        public string ColumnTableName
        {
            get { return this.fColTableName; }
        }

        /// <summary>
        /// Returns the table name which keeps a customfield which is visible on entry form.
        /// </summary>
        public string FilterTableName
        {
            get { return this.fFltTableName; }
        }

        #region ICheckAttribute Members

        /// <summary>
        /// Names are checked in order, so only the first unassigned one is reported, with a message
        /// naming that property.
        /// </summary>
        public void CheckAttributeValue()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fSysTableName),
                typeof(RCException<CustomFieldInfoAttribute>), TextResource.CantBeNull("CustomFieldInfoAttribute.SystemTableName"));
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fValTableName),
                typeof(RCException<CustomFieldInfoAttribute>), TextResource.CantBeNull("CustomFieldInfoAttribute.ValueTableName"));
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fColTableName),
                typeof(RCException<CustomFieldInfoAttribute>), TextResource.CantBeNull("CustomFieldInfoAttribute.ColumnTableName"));
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fFltTableName),
                typeof(RCException<CustomFieldInfoAttribute>), TextResource.CantBeNull("CustomFieldInfoAttribute.FilterTableName"));
        }

        #endregion

    }

    /// <summary>
    /// Marker attribute with no members; only its presence on a class can be tested.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class NoLoadCustomFieldInfoAttribute : Attribute
    {
    }
}
