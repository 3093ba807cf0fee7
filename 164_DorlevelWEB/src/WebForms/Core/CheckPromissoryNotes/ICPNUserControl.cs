/*
 * Settings shared by the CPN user controls: module, slip and place types, a database object name,
 * an RCDataSource and a business key. Each has both a getter and a setter.
 */
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public interface ICPNUserControl
    {
        ModuleType ModuleType { get; set; }
        SlipType SlipType { get; set; }
        PlaceType PlaceType { get; set; }
        string DatabaseObjectName { get; set; }
        RCDataSource DataSource { get; set; }
        string BusinessKey { get; set; }
    }
}
