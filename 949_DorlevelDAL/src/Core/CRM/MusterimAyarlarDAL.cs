/*
 * Record class bound to the name MUSTERIMAYARLAR. It adds nothing to TblMusterimAyarlarDAL and
 * lists field index 1020 (RecordId).
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CRM{
[RCDesc(0,"MUSTERIMAYARLAR")]
[NECODALClass(PackageType.TEMELSET,0,"MUSTERIMAYARLAR","MUSTERIMAYARLAR",new int[]{1020})]
[Serializable]
public class MusterimAyarlarDAL : TblMusterimAyarlarDAL
{
}
}
