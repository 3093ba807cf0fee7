/*
 * Serves as the base for one survey question or caption inside a survey-answer screen, drawing its
 * layout as nested HTML tables. SetUI must be called before DrawUI, because DrawUI and the derived
 * drawing code read contentInfoEDAL. DrawUI builds an outer table holding a titled DGroup whose
 * inner panel holds tableContainer. NewRow, NewCell and AddRow all append to tableContainer, so
 * they work only after the base DrawUI has run. ViewState is turned off in the constructor.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// The ModuleId and ProgramId getters of RCBusinessUserControl find these attributes when no
    /// event handler supplies the IDs.
    /// </summary>
    [BWFModule(42)]
    [BWFProgram(64)]
    public abstract class SurveyAnswerBaseControl : RCBusinessUserControl, ISurveyAnswer
    {
        /// <summary>
        /// GetIsReadOnly returns this field, so the base class's read-only checks follow it.
        /// </summary>
        public Boolean IsReadOnly;

        /// <summary>
        /// Anket Sorulari ve Cevaplari DAL'i
        /// </summary>
        protected TBLCRMANKICERIKEDAL contentInfoEDAL;

        /// <summary>
        /// Aktif Anket DAL'i
        /// </summary>
        protected CRMANKDAL crmAnkDAL;

        /// <summary>
        /// Icindekileri tutan ana Tablo
        /// </summary>
        protected HtmlTable tableContainer;
        
        /// <summary>
        /// SurveyAnswerBaseControl ctor
        /// </summary>
        public SurveyAnswerBaseControl()
        {
            EnableViewState = false;
        }

        public override Boolean GetIsReadOnly()
        {
            return IsReadOnly;
        } 

        /// <summary>
        /// Each new row is appended to tableContainer. Subclasses override this to add a CSS class
        /// to every row they create.
        /// </summary>
        protected virtual HtmlTableRow NewRow()
        {
            HtmlTableRow HTR = new HtmlTableRow();
            tableContainer.Rows.Add(HTR);

            return HTR;
        }

        protected HtmlTableCell NewCell(HtmlTableRow HTR)
        {
            HtmlTableCell HTD = new HtmlTableCell();
            HTR.Cells.Add(HTD);
            return HTD;
        }

        protected HtmlTableCell NewCellFromNewRow()
        {
            return NewCell(NewRow());
        }

        protected void AddRow(Control Ctrl)
        {
            NewCellFromNewRow().Controls.Add(Ctrl);
        }

        /// <summary>
        /// The options of the current content item, read as a cursor with MoveFirst, EOF and
        /// MoveNext. Moving it changes the position that all other readers see.
        /// </summary>
        protected TBLCRMANKSECENEKDAL ContentOptionsDAL
        {
            get { return contentInfoEDAL.Items; }
        }

        /// <summary>
        /// Surveye ait kayitlari setler
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public void SetUI(CRMANKDAL CRMAnketDAL, TBLCRMANKICERIKEDAL ContentInfoEDAL)
        {
            crmAnkDAL = CRMAnketDAL;
            contentInfoEDAL = ContentInfoEDAL;
            // The control ID comes from the content code, so each item on the page gets its own
            // ID.
            ID = String.Format(SurveyAnswerConstants.CNS_SURVEYANSWER_COMPONENTID_FORMAT, contentInfoEDAL.ContentCode);
            
        }

        public virtual void ClearUI()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public virtual void DrawUI()
        {
            // Outer wrapper table with no border. Its single cell holds the DGroup, which shows
            // the item's subject as its description.
            HtmlTable tableContainerTemp = new HtmlTable { CellPadding = 0, CellSpacing = 0, Width = "100%" };
            HtmlTableRow tableContainerTempRow = new HtmlTableRow();
            HtmlTableCell tableContainerTempCell = new HtmlTableCell();

            Controls.Add(tableContainerTemp);
            tableContainerTemp.Rows.Add(tableContainerTempRow);
            tableContainerTempRow.Cells.Add(tableContainerTempCell);

            tableContainerTemp.Style.Add("border", "0px");
            tableContainerTempRow.Attributes.Add("class", "SurveyAnswerItem");

            DGroup container = new DGroup();
            container.Width = Unit.Percentage(100);
            container.Description = contentInfoEDAL.Subject;
            container.DescriptionCellStyle.Width = Unit.Pixel(200);

            // Inner bordered table; rows that subclasses add all go here.
            tableContainer = new HtmlTable { CellPadding = 0, CellSpacing = 0, Width = "100%" };
            tableContainer.Style.Add("border", "1px solid");
            container.InnerPanel.Controls.Add(tableContainer);

            tableContainerTempCell.Controls.Add(container);
        }
    }
}
