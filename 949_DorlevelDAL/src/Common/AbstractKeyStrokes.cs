/*
 * Abstract settings base for key shortcuts: subclasses supply a default keystroke per operation,
 * and CheckIfItIsValid returns a keystroke only when its ValidKeyCombination is set, otherwise
 * raising an error naming the operation and returning null.
 */
using System;
using System.Runtime.Serialization;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [DataContract]
    public abstract class AbstractKeyStrokes : RCUserSettings
    {
        public abstract RCKeyStroke GetDefaultOperationKey(KeyOperation key);
        protected RCKeyStroke CheckIfItIsValid (RCKeyStroke keyCurrent, KeyOperation currentKeyOp)
        {
            if (keyCurrent.ValidKeyCombination) return keyCurrent;
            RCCoreLib.RaiseErr(typeof(RCException<RCKeyStroke>), "Invalid key shortcut for operation named ." + currentKeyOp.ToString());
            return null;
        }
    }

}
