/*
 * Helpers that take a caller name made of a UI name and a POPKey name, joined by the property
 * separator, and turn it into the UI object, its POPS and the POPKey name. They also build a
 * window registry ID from the POPS type and the key.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.LookUp
{
    internal static class RCLookupFunctions
    {
        public static BaseNECOUI GetNECOUI(string fullUIName)
        {
            if (fullUIName.Trim().NotAssigned())
                return null;
            else
            {
                // Only the first segment is used. A name without a separator yields the whole
                // string as the UI name.
                string UIName = fullUIName.Split(RCLookupConstants.PropertySeparator)[RCLookupConstants.IndUIName];

                if (UIName.StartsWith(RCLookupConstants.SerializedDataPrefix))
                {
                    // Every occurrence of the prefix is removed and the rest is deserialized. A
                    // result that is not a BaseNECOUI becomes null through the "as" cast.
                    return (Dorlevel.Core.Serialization.RCSerialization.DeSerializeObject(null,
                            UIName.Replace(RCLookupConstants.SerializedDataPrefix, "")) as 
                            BaseNECOUI);
                }
                else
                {
                    return (TypeCaching.CreateInstance(UIName) as 
                            BaseNECOUI);
                }
            }
        }

        public static NECOPOPS GetPOPS(BaseNECOUI necoUI)
        {
            // necoUI must not be null, because the property is read on it directly.
            return necoUI.BaseTypeNECOPops;
        }

        public static string GetPOPKeyName(string fullIUIName)
        {
            // Needs at least two segments; otherwise index 1 throws IndexOutOfRangeException.
            return fullIUIName.Split(RCLookupConstants.PropertySeparator)[RCLookupConstants.IndPOPKeyName];
        }

        public static string WinRegID(string UIName)
        {
            NECOPOPS pops = GetPOPS(GetNECOUI(UIName));
            string popKeyName = GetPOPKeyName(UIName);

            string[] assqTypeSplits = pops.GetType().AssemblyQualifiedName.Split(',');

            // Uses the type name and assembly name from the assembly-qualified name. For example,
            // "A.Pops, A.Asm, Version=…" with key "K" gives "A.Pops_A.Asm_K".
            return assqTypeSplits[0].Trim() + "_" + assqTypeSplits[1].Trim() + "_" + popKeyName.Trim();
        }
    }
}
