/*
 * Maps one record row onto typed properties: each property reads and writes a numbered field slot
 * of the NECODALRoot base with a type-specific getter, and its attribute pairs that slot with a
 * column name, so properties given the same slot number would read and write the same value.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common.RCP
{
    [Serializable]
    [RCDesc(0, "BaseRCPConsUserTraDAL")]
    public class BaseRCPConsUserTraDAL : NECODALRoot
    {
        [NECODALProperty(0, "RECID", true)]
        public int RecordId { get { return GetFieldIntegerValue(0); } set { SetFieldValue(0, value); } }

        [NECODALProperty(1, "MASID")]
        public Guid MasId { get { return GetValue<Guid>(1); } set { SetFieldValue<Guid>(1, value); } }

        [NECODALProperty(3, "KULLANICIKODU")]
        public Int16 UserId { get { return GetFieldSmallIntValue(3); } set { SetFieldValue(3, value); } }
    }
}
