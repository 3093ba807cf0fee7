/*
 * Generic base for subscription data managers, giving derived classes a shared exception type and
 * a check that two types differ.
 */
using System;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Customization;
using Dorlevel.Resource.Common;
using Dorlevel.Data;
using Dorlevel.Customization;

namespace Dorlevel.DM.Customization
{
    [Dorlevel.Core.RCDesc(0, "dm class for base subscription")]
    public class SubscriptionBaseDM<T>
      : Dorlevel.Database.DAL.NECODMRoot<T>
        where T : Dorlevel.DAL.Customization.SubscriptionBaseDAL
    {
        /// <summary>
        /// RCException closed over the DAL type, so each derived manager raises errors of its own
        /// exception type.
        /// </summary>
        public Type ExceptionType
        {
            get { return typeof(RCException<T>); }
        }

        public void CheckSameType(Type source, Type custom)
        {
            // Type.Equals compares the exact runtime types, so a custom type derived from the
            // source is not treated as the same.
            if (source.Equals(custom))
                RCCoreLib.RaiseErr(this, ExceptionType, "Source and custom object type can not be same");
        }
    }
}
