/*
 * Carries a serialized component payload and its formatter version string, each stored by name
 * through NECOSerializableData; they match the two arguments of
 * ComponentInfoHelper.GetDeserializedComponentInfo.
 */
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.Budget
{
    public class ComponentAPFInfoDAL : Dorlevel.Database.DAL.NECOSerializableData
    {
        public string FormatterVersion
        {
            get { return GetValue<string>("FormatterVersion"); }
            set { SetValue<string>("FormatterVersion", value); }
        }

        public byte[] ComponentInfo
        {
            get { return GetValue<byte[]>("ComponentInfo"); }
            set { SetValue<byte[]>("ComponentInfo", value); }
        }
    }
}
