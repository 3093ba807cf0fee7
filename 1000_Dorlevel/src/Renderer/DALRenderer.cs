/*
 * Renders every record of a NECODALRoot as its own HTML table. Each table has a caption header
 * row, a row-state line for records that are not Unchanged, and one label/value row per pop
 * ordered by OrderIndex, with alternate rows highlighted. DoCreateHTMLControls reads
 * fRecStateCaptRes and the state cache, which only DoFillLanguageResourceInitialRequestList sets,
 * so that method must run first. For Modified records, a value whose original and current versions
 * differ is shown as the struck-out original beside the current value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.Renderer
{
    internal class DALRenderer : BaseRenderer
    {
        /// <summary>
        /// Caption of every record table; when no custom caption was given, it is filled from
        /// UIObject.Caption in DoAfterSetData.
        /// </summary>
        LanguageResource fTableCaption;
        /// <summary>
        /// The state text picked for the record being drawn, and the label shown beside it.
        /// </summary>
        LanguageResource fRecStateDescResource, fRecStateCaptRes;

        /// <summary>
        /// This static cache is shared by all instances and built the first time language resources
        /// are requested.
        /// </summary>
        static System.Collections.Hashtable fRecStateDescResourceList;

        public DALRenderer()
        {
            fTableCaption = null;
        }

        public DALRenderer(LanguageResource customCaption)
        {
            fTableCaption = customCaption;
        }

        protected override void DoBeforeCreateHTMLControls()
        {

            base.DoBeforeCreateHTMLControls();
        }

        protected override void DoAfterSetData()
        {
            // Keeps a caption passed to the constructor; otherwise it falls back to the UI
            // object's caption.
            if (RCCoreLib.NotAssigned(fTableCaption))
                fTableCaption = UIObject.Caption;
        }

        protected override void DoFillLanguageResourceInitialRequestList(LangaugeBag LanguageBag)
        {
            LanguageBag.Add(fTableCaption);

            // DAL state description request for only modified clmns
            NECODALRoot dal = Data as NECODALRoot;
            // The resources of every changed state are requested here. Each changed row picks its
            // own state resource when rendered. Data must be a NECODALRoot.
            if (RCCoreLib.NotAssigned(fRecStateDescResourceList))
                fRecStateDescResourceList = GetRecStateResList();

            // Stored in a field so DoCreateHTMLControls looks up the very resource object that was
            // added to the bag.
            fRecStateCaptRes = new LanguageResource(4026);

            LanguageBag.Add(fRecStateCaptRes);
            // Requests Added, Deleted, Detached and Modified texts. Unchanged rows get no state
            // line, so their text is never needed.
            foreach (System.Collections.DictionaryEntry de in fRecStateDescResourceList)
                if ((DataRowState)de.Key != DataRowState.Unchanged)
                    LanguageBag.Add(de.Value as LanguageResource);

            // Caption of PopControls

            NECOPOP pop;

            // Only columns that have a pop get a caption requested; the same pops label the value
            // rows later.
            foreach (DataColumn dc in dal.Columns)
            {
                if (UIObject.BaseTypeNECOPops.tempExists(dc.ColumnName))
                {
                    pop = UIObject.BaseTypeNECOPops.tempPOPByColumnName(dc.ColumnName);
                    LanguageBag.Add(pop.LanguageResource);
                }
            }
        }

        private System.Collections.Hashtable GetRecStateResList()
        {
            System.Collections.Hashtable htResult = new System.Collections.Hashtable();

            // Keys are boxed DataRowState values, which makes the (DataRowState)de.Key cast above
            // and the lookup by dal.RowState below work.
            htResult[DataRowState.Added] = new LanguageResource(2714);
            htResult[DataRowState.Deleted] = new LanguageResource(1636);
            htResult[DataRowState.Detached] = new LanguageResource(0);
            htResult[DataRowState.Modified] = new LanguageResource(541);
            htResult[DataRowState.Unchanged] = new LanguageResource(0);

            return htResult;
        }

        protected override void DoCreateHTMLControls()
        {
            Literal lit = new Literal();
            // Added once before all tables. The Main, Header and highLight classes are set on the
            // controls below.
            lit.Text = "    <style type='text/css'> \t\ttable {background:#fff;font-family:Arial, Helvetica, sans-serif;font-size:12px;letter-spacing:normal;line-height: 1.5em;color:#333333} \t\tth{font-weight:bold; text-align:left; white-space:nowrap; padding:0 0 0 5px; width:200px} \t\ttable.Main{width:100%} \t\t.Header{background-color:#CFDBC5; font-size:15px;color:#333333; padding:0 0 0 5px;} \t\t.highLight{background-color:#f1f1f1} \t\t.striped {text-decoration:line-through; color:#777777} \t\t.attention{color:#aa0909} \t</style>";
            this.Controls.Add(lit);

            // Walks from the first record to EOF, producing one table per record.
            NECODALRoot dal = Data as NECODALRoot; dal.MoveFirst();
            while (!dal.EOF)
            {
                Table mainTable = new Table();
                mainTable.CssClass = "Main";
                mainTable.Attributes.Add("align", "center");

                bool modified = false;

                // add toprow and caption
                TableRow tableRow = new TableRow();
                TableHeaderCell captionTH = new TableHeaderCell() { ColumnSpan = 2, Text = LanguageBag[fTableCaption] };
                captionTH.HorizontalAlign = HorizontalAlign.Center;
                captionTH.VerticalAlign = VerticalAlign.Middle;
                captionTH.CssClass = "Header";
                tableRow.Cells.Add(captionTH);
                mainTable.Rows.Add(tableRow);

                // Changed Info
                if (dal.RowState != DataRowState.Unchanged)
                {
                    tableRow = new TableRow(); ;
                    // Picks the state text for this record from the shared cache built during the
                    // language request phase.
                    fRecStateDescResource = fRecStateDescResourceList[dal.RowState] as LanguageResource;
                    TableHeaderCell strCaptionData = new TableHeaderCell() { Text = LanguageBag[fRecStateCaptRes] };
                    tableRow.Cells.Add(strCaptionData);

                    TableCell tcStrData = new TableCell() { Text = LanguageBag[fRecStateDescResource] };
                    tcStrData.Style.Add(HtmlTextWriterStyle.Color, "#aa0909");
                    tableRow.Cells.Add(tcStrData);
                    mainTable.Rows.Add(tableRow);

                    // Only Modified records compare original and current values below. Added
                    // records show just the current value.
                    if (dal.RowState == DataRowState.Modified)
                    {
                        modified = true;
                    }
                }

                // Add Data Columns, ordered by their order index
                List<NECOPOP> pops = new List<NECOPOP>();
                pops.AddRange(UIObject.BaseTypeNECOPops.ToIEnumerable());
                // Sorts ascending by OrderIndex. List.Sort is not stable, so pops with equal
                // indexes may come out in any order.
                pops.Sort((a, b) => a.OrderIndex > b.OrderIndex ? 1 : (a.OrderIndex < b.OrderIndex ? -1 : 0));

                bool highLight = false;
                foreach (NECOPOP pc in pops)
                {
                    // Pops whose lookup by column name fails are skipped. Because highLight flips
                    // only for drawn rows, striping stays alternate.
                    NECOPOP pop = UIObject.BaseTypeNECOPops.tempPOPByColumnName(pc.ColumnName);
                    if (RCCoreLib.NotAssigned(pop))
                        continue;

                    DataColumn dc = dal.GetColumnByProp(pop.POPKey);

                    tableRow = new TableRow();
                    if (highLight)
                        tableRow.CssClass = "highLight";

                    TableHeaderCell cptd = new TableHeaderCell() { Text = LanguageBag[pop.LanguageResource], HorizontalAlign = HorizontalAlign.Left, VerticalAlign = VerticalAlign.Middle };
                    tableRow.Cells.Add(cptd);

                    // modified data
                    TableCell dtd;
                    // Compares boxed values. For example, an original of 5 and a current of 7
                    // differ, so the cell shows a struck 5, a 10% spacer and 7 at 40% width.
                    if (modified && !dal[dc, DataRowVersion.Current].Equals(dal[dc, DataRowVersion.Original]))
                    {
                        Table subDataTable = new Table();
                        subDataTable.CellPadding = subDataTable.CellSpacing = 0;
                        subDataTable.Width = new Unit(100, UnitType.Percentage);
                        TableRow subdataTableRow = new TableRow();
                        dtd = RCHTMLElementFactory.CreateTableValueCell(dal[dc, DataRowVersion.Original], pop);
                        dtd.Font.Strikeout = true;
                        subdataTableRow.Cells.Add(dtd);
                        dtd = new TableCell() { Text = " " };
                        dtd.Width = new Unit(10, UnitType.Percentage);
                        subdataTableRow.Cells.Add(dtd);
                        dtd = RCHTMLElementFactory.CreateTableValueCell(dal[dc, DataRowVersion.Current], pop);
                        dtd.Width = new Unit(40, UnitType.Percentage);

                        subdataTableRow.Cells.Add(dtd);
                        subDataTable.Rows.Add(subdataTableRow);

                        dtd = new TableCell();
                        dtd.Controls.Add(subDataTable);
                    }
                    else
                    {
                        // Unchanged values, and every value of non-Modified records, come from the
                        // current row as a single cell.
                        dtd = RCHTMLElementFactory.CreateTableValueCell(dal[dc], pop);
                    }
                    tableRow.Cells.Add(dtd);

                    mainTable.Rows.Add(tableRow);
                    // The first data row is plain, the second highlighted, and so on.
                    highLight = !highLight;
                }
                Controls.Add(mainTable);
                dal.MoveNext();
            }
        }
    }
}
