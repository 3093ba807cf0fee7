/*
 * Exports data for an export ID as a byte array by invoking Export on the business type named by
 * BusinessObjectTypeName, an assembly-qualified type name string.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.UIService.Common
{
    public class ExportUI<T> : NECOUI<T>
        where T : ExportPOPS 
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return "Dorlevel.BLL.Common.ImportExportBLL, RCBusiness";
            }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.CBelge.Gnl_Excel);
            }
        }

        public byte[] ExportInputData(DAL.Common.IDOfExport exportID)
        {
            string boName;
            object obj;

            // Reading the virtual property means a subclass overriding BusinessObjectTypeName
            // redirects the Export call; the cast below throws if the result is not a byte array.
            boName = this.BusinessObjectTypeName;
            obj = InvokeBll(boName, "Export", new object[] { exportID });

            return (byte[])obj;
        }
    }
}
