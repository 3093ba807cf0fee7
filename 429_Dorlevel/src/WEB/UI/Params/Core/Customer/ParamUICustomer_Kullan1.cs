/*
 * Defines a customer parameter tab with two groups of caption POPs, GR3 and GR4, each shown as a
 * two-column, four-row table. GR3 holds Caption1 to Caption4 in the left column and Caption9 to
 * Caption12 in the right. GR4 holds Caption5 to Caption8 on the left and Caption13 to Caption16 on
 * the right. GroupingNames supplies the group captions, and GetGroupControlList supplies the
 * matching controls under the same keys. No POP dependencies are declared.
 */
#region Includes

using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.UIService.Common;
using Dorlevel.WEB.UI.Params.Common;
using Dorlevel.POPS.Params;
using Dorlevel.Core;
using System.Web.UI;

#endregion

namespace Dorlevel.WEB.UI.Params.Core.Customer
{
    /// <summary>
    ///  Kullan1 -> Cari Hesap - Sayısal ve Torlafen Sayısal Saha Başlıkları
    /// </summary>
    public sealed class ParamUICustomer_Kullan1 : ParamAutoUI<ParamPOPsCustomer, CARIPARAMDAL>
    {
        /// <summary>
        /// Filled row by row: row r gets Caption(r+1) on the left and Caption(r+9) on the right, so
        /// row 2 holds Caption3 and Caption11. AutoColumnCount is set before the first Rows access
        /// so each row is built with two cells.
        /// </summary>
        private Control BuildGR1Control(System.Web.UI.Page page)
        {
            ParamUITable table = new ParamUITable(page);
            table.EditorLayout = ParamEditorLayout.Horizontal;
            table.Columns.AutoColumnCount = 2;
            table.Rows.AutoRowCount = 4;

            table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption1"]));
            table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption9"]));
            table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption2"]));
            table.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption10"]));
            table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption3"]));
            table.Rows[2].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption11"]));
            table.Rows[3].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption4"]));
            table.Rows[3].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption12"]));
            return table.ToTable();
        }
        /// <summary>
        /// Same layout as BuildGR1Control shifted by four: row r gets Caption(r+5) and
        /// Caption(r+13), so row 0 holds Caption5 and Caption13.
        /// </summary>
        private Control BuildGR2Control(System.Web.UI.Page page)
        {
            ParamUITable table = new ParamUITable(page);
            table.EditorLayout = ParamEditorLayout.Horizontal;
            table.Columns.AutoColumnCount = 2;
            table.Rows.AutoRowCount = 4;

            table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption5"]));
            table.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption13"]));
            table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption6"]));
            table.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption14"]));
            table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption7"]));
            table.Rows[2].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption15"]));
            table.Rows[3].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Caption8"]));
            table.Rows[3].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["Caption16"]));
            return table.ToTable();
        }

        /// <summary>
        /// The captions here are plain strings, and the keys GR3 and GR4 are the ones
        /// GetGroupControlList uses for its controls.
        /// </summary>
        public override GroupList GroupingNames()
        {
            GroupList list = new GroupList();
            list.Add(new GroupKeyName("GR3"), new GroupCaption("Sayısal Saha Başlıkları"));
            list.Add(new GroupKeyName("GR4"), new GroupCaption("Torlafen Sayısal Saha Başlıkları"));
            return list;
        }
        /// <summary>
        /// BuildGR1Control feeds GR3 and BuildGR2Control feeds GR4; the key strings must match
        /// those in GroupingNames.
        /// </summary>
        public override GroupControlList GetGroupControlList(System.Web.UI.Page page)
        {
            GroupControlList list = new GroupControlList();
            list.Add(new GroupKeyName("GR3"), BuildGR1Control(page));
            list.Add(new GroupKeyName("GR4"), BuildGR2Control(page));
            return list;
        }

        /// <summary>
        /// Returns null, not an empty sequence, so this tab declares no dependencies;
        /// OnDependencyCheck below is empty and leaves any state it receives unchanged.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<POPDependency> DependentPOPs()
        {
            return null;
        }
        public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
        {
        }

        /// <summary>
        /// Yields all sixteen caption POPs in numeric order, which differs from the column-wise
        /// order they take in the two layouts.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<NECOPOP> UsedPOPKeyList()
        {
            yield return NECOPOPS["Caption1"];
            yield return NECOPOPS["Caption2"];
            yield return NECOPOPS["Caption3"];
            yield return NECOPOPS["Caption4"];
            yield return NECOPOPS["Caption5"];
            yield return NECOPOPS["Caption6"];
            yield return NECOPOPS["Caption7"];
            yield return NECOPOPS["Caption8"];
            yield return NECOPOPS["Caption9"];
            yield return NECOPOPS["Caption10"];
            yield return NECOPOPS["Caption11"];
            yield return NECOPOPS["Caption12"];
            yield return NECOPOPS["Caption13"];
            yield return NECOPOPS["Caption14"];
            yield return NECOPOPS["Caption15"];
            yield return NECOPOPS["Caption16"];
        }

        public override string BusinessObjectTypeName
        {
            get { return "Dorlevel.DM.Core.Customer.CariParamDM,RCBusiness"; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(5, 412); }
        }
    }
}
