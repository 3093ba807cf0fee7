using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.RBO;

using Dorlevel.Framework.Kernel;
using Dorlevel.Framework.Systems.Core;
using Dorlevel.Framework.Systems.ACLSystem;
using Dorlevel.Framework.Systems.FRMSYSM;
using Dorlevel.Framework.Systems.TSQuerySys;
using Dorlevel.Framework.Systems.Common;
using Dorlevel.Framework.Systems.HelperUI;
using Dorlevel.Framework.Systems.FRMEXTM;
using Dorlevel.Framework.Systems.FRMSYSU;
using Dorlevel.Framework.Systems.DBUTIL;
using Dorlevel.Framework.Systems.NECO;
using Dorlevel.Framework.Systems.NECO.Helpers;
using Dorlevel.Framework.Systems.NECO.New;
using Dorlevel.Framework.Systems.NECO.Old;
using Dorlevel.Framework.Systems.NECO.UserList;
using Dorlevel.Framework.Systems.NECO.Home.Application;
using Dorlevel.Framework.Systems.Report.ReportViewer;
using Dorlevel.Core.Data;
using Dorlevel.Database.Data;
using Dorlevel.Database.Constraints;
using Dorlevel.Database.Constraints.IO;
using Dorlevel.Database.Helpers;
using Dorlevel.Database.Configuration;
using Dorlevel.Database.Expressions;
using Dorlevel.Database.Evaluate;
using Dorlevel.Database.Query;
using Dorlevel.Database.Query.IO;
using Dorlevel.Database.Enums;
using Dorlevel.Database.Deployment;
using Dorlevel.Database.DALLib;
using Dorlevel.Database.BaseDALUtils;
using Dorlevel.Database.Controls;
using Dorlevel.Database.Controls.MenusAndNavigation;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.Core.UI;
using Dorlevel.Packages.UI;

namespace Dorlevel.DAL.Core.CRM{
/// <summary>
/// Adds no fields. It keeps the same mapping and key 1020 as TblMusterimAyarlarDAL but binds to
/// MUSTERIMAYARLAR instead of the table name. Indices added in subclasses must not collide with 0
/// to 22 or with the system slots.
/// </summary>
[RCDesc(0,"MUSTERIMAYARLAR")]
[NECODALClass(PackageType.CRM,0,"MUSTERIMAYARLAR","MUSTERIMAYARLAR",new int[]{1020})]
[Serializable]
public class MusterimAyarlarDAL : TblMusterimAyarlarDAL
{
}
}
