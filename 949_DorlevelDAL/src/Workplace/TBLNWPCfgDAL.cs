namespace Dorlevel.DAL.Workplace
{
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;

    /// <summary>
    /// Maps TBLNWPCfg, one row a running NWP workflow, keyed by the NWP master record id. It holds
    /// the workflow's serialized Data (with its serializer version) and the serialized ConfigData.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.ptDorlevelCustom, 0, "TBLNWPCfg", "TBLNWPCfg", 0)]
    public class TBLNWPCfgDAL : NECODALRoot
    {
        [NECODALProperty(0, "NWPMASTERRECID", true)]
        public int NWPMasterRecId
        {
            get { return GetValue<int>(0); }
            set { SetFieldValue<int>(0, value); }
        }

        [NECODALStrProperty(1, "SERIALIZERVERSION", 20)]
        public string SerializerVersion
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "SERIALIZEDDATA")]
        public byte[] SerializedData
        {
            get { return GetFieldImageValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "CONFIGDATA")]
        public byte[] ConfigData
        {
            get { return GetFieldImageValue(3); }
            set { SetFieldValue(3, value); }
        }
    }
}
