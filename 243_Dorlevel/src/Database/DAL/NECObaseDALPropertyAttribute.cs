/*
 * Root DAL column attribute. It stores a column index, checks that the index is not negative, and
 * holds the virtual flag that derived attributes set. SetColumnExtraInformation records that flag
 * in a column's PropertyCollection under the virtual key, so code reading the DataColumn can tell
 * computed columns apart. Description overrides DescriptionAttribute with the index.
 */
using System;
using Dorlevel.Core;
using System.ComponentModel;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;
using System.Data;

namespace Dorlevel.Database.DAL
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NECOBaseDALPropertyAttribute : DescriptionAttribute, ICheckAttribute
    {
        public const string VIRTUAL_KEY = "virtual";
        /// <summary>
        /// Starts at -1 and is always overwritten by the constructor. CheckAttributeValue rejects
        /// any negative value.
        /// </summary>
        private int fIndex = -1;
        public int Index
        {
            get { return fIndex; }
        }
        /// <summary>
        /// Database column index (zero based)
        /// </summary>
        /// <param name="index"></param>
        public NECOBaseDALPropertyAttribute(int index)
        {
            fIndex = index;
        }
        
        public virtual void CheckAttributeValue()
        {
            // Raises an error only when the index is below zero. Index 0 is valid.
            RCCoreLib.RaiseErrByCondition(fIndex < 0, typeof(RCException<NECODALRoot>),
                TextResource.XCantBeY("NECODAL column property index attribute value", "less than zero"));
        }

        protected bool fIsVirtual;

        public override string Description
        {
            get
            {
                return "CDAL dbtable column " + this.fIndex.ToString();
            }
        }

        /// <summary>
        /// PropertyCollection is a Hashtable, so calling this twice on the same collection for a
        /// virtual column makes Add throw on the duplicate key.
        /// </summary>
        public virtual void SetColumnExtraInformation(PropertyCollection propertyCollection)
        {
            // Non-virtual columns add nothing, so an absent key means a stored column.
            if (fIsVirtual)
                propertyCollection.Add(VIRTUAL_KEY, true);
        }

        public bool IsVirtual
        {
            get { return fIsVirtual;  }
        }
    }
}
