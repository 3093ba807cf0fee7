/*
 * Defines a customer parameter tab with a single group, GR1, laid out as a one-column, seven-row
 * table with one POP editor per row. UsedPOPKeyList yields the same seven POPs in the same order
 * as the layout. One dependency links ReservedChar3 to ReservedChar4: when ReservedChar3's value
 * is "E", OnDependencyCheck enables ReservedChar4.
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
    ///  Genel1 -> Cari Hesap - Finansman Bilgileri
    /// </summary>
    public sealed class ParamUICustomer_Genel1 : ParamAutoUI<ParamPOPsCustomer, CARIPARAMDAL>
    {
        #region Methods

        /// <summary>
        /// The table is 1 column by 7 rows. Rows[0] is the first access, so the rows and their
        /// single cells are created there, after AutoColumnCount has been set.
        /// </summary>
        private Control BuildGR1Control(System.Web.UI.Page page)
        {
            ParamUITable table = new ParamUITable(page);
            table.EditorLayout = ParamEditorLayout.Horizontal;
            table.Columns.AutoColumnCount = 1;
            table.Rows.AutoRowCount = 7;

            table.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Interest"]));
            table.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["GroupName"]));
            table.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Quantity"]));
            table.Rows[3].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar1"]));
            table.Rows[4].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar2"]));
            table.Rows[5].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar3"]));
            table.Rows[6].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar4"]));
            return table.ToTable();
        }

        /// <summary>
        /// The group key string matches the one returned by GroupingNames, and the control is the
        /// table from BuildGR1Control.
        /// </summary>
        public override GroupControlList GetGroupControlList(System.Web.UI.Page page)
        {
            GroupControlList list = new GroupControlList();
            list.Add(new GroupKeyName("GR1"), BuildGR1Control(page));
            return list;
        }

        /// <summary>
        /// Lists the seven POPs placed in the GR1 table, in row order.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<NECOPOP> UsedPOPKeyList()
        {
            yield return NECOPOPS["Interest"];
            yield return NECOPOPS["GroupName"];
            yield return NECOPOPS["Quantity"];
            yield return NECOPOPS["ReservedChar1"];
            yield return NECOPOPS["ReservedChar2"];
            yield return NECOPOPS["ReservedChar3"];
            yield return NECOPOPS["ReservedChar4"];
        }


        #endregion

        #region Properties

        public override string BusinessObjectTypeName
        {
            get { return "Dorlevel.DM.Core.Customer.CariParamDM,RCBusiness"; }
        }
        /// <summary>
        /// A new LanguageResource is built on every read.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(5, 411); }
        }

        #endregion

        public override GroupList GroupingNames()
        {
            GroupList list = new GroupList();
            list.Add(new GroupKeyName("GR1"), new GroupCaption(""));
            return list;
        }

        /// <summary>
        /// The only declared dependency: ReservedChar3 is the source and ReservedChar4 the affected
        /// POP.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<POPDependency> DependentPOPs()
        {
            yield return new POPDependency(NECOPOPS["ReservedChar3"], NECOPOPS["ReservedChar4"]);
        }

        /// <summary>
        /// Only the ReservedChar3 to ReservedChar4 pair is handled. Any other pair, or any value
        /// other than "E", leaves affectedPOPState as it was passed in, so this method never
        /// disables the POP itself.
        /// </summary>
        public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref Dorlevel.UIService.Common.DependencyState affectedPOPState)
        {
            if ((srcPOP == NECOPOPS["ReservedChar3"]) && (affectedPOP == NECOPOPS["ReservedChar4"]))
                if (scrPOPValue == "E")
                    affectedPOPState.Enabled = true;
        }
    }
}
