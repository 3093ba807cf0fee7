/*
 * Returns the native type registered for a given type, or the type itself when none is registered.
 * The static constructor fills a Hashtable with a single pair, EntityBranchId to string, and
 * GetNativeType looks its argument up there.
 */
using System;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL
{
    public static class RCNativeTypeMapper
    {
        static System.Collections.Hashtable fList = null;

        static RCNativeTypeMapper()
        {
            fList = new System.Collections.Hashtable();

            fList.Add(typeof(Dorlevel.DAL.Core.Common.EntityBranchId), typeof(string));
        }

        public static System.Type GetNativeType(System.Type RCType)
        {
            // The Hashtable indexer yields null for a key it does not hold, so every type other
            // than EntityBranchId comes back unchanged.
            if (!RCCoreLib.Assigned((System.Type)fList[RCType]))
            {
                return RCType;
            }

            return ((System.Type)(fList[RCType]));
        }
    }
}
