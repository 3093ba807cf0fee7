using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.UI;
using Dorlevel.Ghostbusters.WebUtility;
using System.Web.Caching;
using RCDALS.Common;
using Dorlevel.Packages.Common.CommandObjects;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.OptionsParam;
using Dorlevel.Web.Common;
using Dorlevel.CommonDefinitions.RCDBSystems;

namespace Dorlevel.License
{
    public class ModuleAndProgram
    {
        public int ModuleId;
        public int ProgramId;

        public ModuleAndProgram(int moduleId,int programId)
        {
            this.ModuleId = moduleId;
            this.ProgramId = programId;
        }
}
}
