/*
 * Adds the database column name and a read-only flag to the index-based base attribute. The
 * constructor normalizes the name through DALUtils.ModifyColName before storing it. Validation
 * runs the base index check first and then raises an error when the name is unassigned. IsVirtual
 * is redeclared with new to add a setter. Both declarations read the same protected field.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database.DAL
{
    // persistent attribute
    public abstract class NECODBDALPropertyAttribute : NECOBaseDALPropertyAttribute
    {
        private string fDBFieldName = "";
        private bool fReadOnly;

        /// <summary>
        /// Database column name
        /// </summary>
        public string DBFieldName
        {
            get { return this.fDBFieldName; }
        }

        public bool ReadOnly
        {
            get { return fReadOnly; }
        }

        public override string Description
        {
            get
            {
                // For example, a field named NAME at index 3 is described as "DbTable column NAME
                // 3".
                return "DbTable column " + this.fDBFieldName + " " + this.Index;
            }
        }

        public NECODBDALPropertyAttribute(int index, 
            string dbFieldName, bool isReadOnly)
            : base(index)
        {
            // Stores the name as ModifyColName returns it, so DBFieldName and the checks below see
            // the converted form.
            fDBFieldName = DALUtils.ModifyColName(dbFieldName);
            fReadOnly = isReadOnly;
        }

        public override void CheckAttributeValue()
        {           
            base.CheckAttributeValue();            

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fDBFieldName),
                typeof(RCException<NECODALRoot>),
                TextResource.CantBeNull("NECODAL column property database field name"));            
        }

        /// <summary>
        /// An abstract column    
        /// </summary>
        public new bool IsVirtual
        {
            get
            {
                return fIsVirtual;
            }
            set
            {
                fIsVirtual = value;
            }
        }
    }
}
