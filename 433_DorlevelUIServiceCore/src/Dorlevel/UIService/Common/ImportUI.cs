/*
 * Generic UI for file import that sends the raw file bytes, plus a password for protected files,
 * to an import/export business object named by its assembly-qualified type name.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.Common;
namespace Dorlevel.UIService.Common
{
    public class ImportUI<T>:NECOUI<T>
        where T:ImportPOPS
    {
        public override string BusinessObjectTypeName
        {
            get 
            { return "Dorlevel.BLL.Common.ImportExportBLL, RCBusiness"; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4097); }
        }

        public IDOfImport ImportFile(byte[] byteFile, string password)
        {
            return InvokeBll(BusinessObjectTypeName, "Import", byteFile, password) as IDOfImport;
        }

        public bool IsFileProtected(byte[] byteFile)
        {
            // The bool cast throws if the call returns null or a non-bool result.
            return (bool)InvokeBll(BusinessObjectTypeName, "IsFileProtected", byteFile);
        }
    }
}
