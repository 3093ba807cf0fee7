/*
 * Pairs a module id with a program id in two public fields filled by the constructor.
 */
using Dorlevel.Database;
using Dorlevel.Packages;
using System.Web.Caching;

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
