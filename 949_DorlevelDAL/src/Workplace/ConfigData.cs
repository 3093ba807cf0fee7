using System;

namespace Dorlevel.DAL.Workplace
{
    /// <summary>
    /// Work path settings that the NWP workflow keeps for a running instance (NWPWF.saveNWPConfig).
    /// TblNWPCfgDM stores it serialized in the config row's CONFIGDATA column.
    /// </summary>
    [Serializable]
    public class ConfigData
    {
        public DBEMailSendingOptions EMailSendingOption { get; set; }
        public bool SendEMail { get; set; }
        public TblWorkPathTraBaseDAL WorkPathTra { get; set; }
    }
}
