/*
 * Packs a data source's type name, filters, id, orders and page size into a Hashtable, together
 * with the package type, UI object type name and the module and program ids. It then opens a
 * client window with that table for export or import. Import also adds the DAL object. Both
 * methods assign the table as WindowParameters before calling Open.
 */
using Dorlevel.Configuration;
using System.Collections;


using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.ClientWindow;


namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Importlama ve Exportlama ilerini yapan utility classs
    /// </summary>
    public static class ExportUtil
    {
        public static void Export(PackageType packageType, RCDataSource dataSource, string UIObjectTypeName, int moduleID, int progID, ClientWindowOpener clientWinOpener)
        {
            // Keys are case-sensitive strings, and "packageType" starts lower-case while the other
            // keys are capitalised, so any reader of the table must use the same spelling.
            Hashtable intParams = new Hashtable();
                        
            intParams["DMTypeName"] = dataSource.DMTypeName;
            intParams["Filters"] = dataSource.Filters;
            intParams["ID"] = dataSource.ID;
            intParams["Orders"] = dataSource.Orders;
            intParams["PageSize"] = dataSource.PageSize;
            intParams["packageType"] = packageType;
            intParams["UIObjectTypeName"] = UIObjectTypeName;
            intParams["ModuleID"] = moduleID;
            intParams["ProgID"] = progID;

            clientWinOpener.WindowParameters = intParams;
            clientWinOpener.Open(intParams.ToString());
        }


        public static void Import(PackageType packageType, RCDataSource dataSource, string UIObjectTypeName, NECODALRoot dal, 
                                    int moduleID, int progID,System.Web.UI.Control container, ClientWindowOpener clientWinOpener)
        {
            Hashtable intParams = new Hashtable();
            intParams["DMTypeName"] = dataSource.DMTypeName;
            intParams["Filters"] = dataSource.Filters;
            intParams["ID"] = dataSource.ID;
            intParams["Orders"] = dataSource.Orders;
            intParams["PageSize"] = dataSource.PageSize;
            intParams["packageType"] = packageType;
            intParams["UIObjectTypeName"] = UIObjectTypeName;
            intParams["ModuleID"] = moduleID;
            intParams["ProgID"] = progID;
            // Only Import adds this key; it holds the dal argument.
            intParams["Data"] = dal;

            clientWinOpener.WindowParameters = intParams;
            clientWinOpener.Open(intParams.ToString());
        
        }
    
            
    }
}
