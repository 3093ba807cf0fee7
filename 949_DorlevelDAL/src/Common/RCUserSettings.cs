/*
 * Empty abstract, serializable root for user settings classes; the protected constructor means
 * only subclasses can be instantiated.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System.Runtime.Serialization;
using Dorlevel.Data;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [DataContract]
    public abstract class RCUserSettings
    {
        protected RCUserSettings() : base() { }
    }
}
