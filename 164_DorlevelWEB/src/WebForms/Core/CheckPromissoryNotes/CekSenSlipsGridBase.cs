/*
 * Base grid control for slip lists. On each form load it runs the base load, makes the grid full
 * width, attaches the column handlers and calls the subclass's RefreshFilters. The slip completed
 * flag is kept in ViewState, and GetSlipFilter turns it into a SQL equality condition on
 * BORDROTAMAMLANDI.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Infragistics.WebUI.UltraWebToolbar;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class CekSenSlipsGridBase<UIType, POPType> : RCXGridUserControl<UIType, POPType> 
        where UIType : BordroMasGridUI<POPType>
        where POPType : BordroMasPOPS
    {
        #region " Variables "

        /// <summary>
        /// Kept in ViewState so the value survives postbacks. When nothing has been stored yet, it
        /// reads as YesNo.Yes.
        /// </summary>
        protected YesNo fSlipCompleted
        {
            get
            {
                if (!ViewState["fSlipCompleted"].Assigned())
                    return YesNo.Yes;
                else return (YesNo)ViewState["fSlipCompleted"];
            }
            set
            {
                ViewState["fSlipCompleted"] = value;
            }
        }
        #endregion
        #region " Events "

        protected SQLFilter GetSlipFilter()
        {            
            // The flag becomes a single character through DBYesNo. On a first load nothing is
            // stored, so the condition compares BORDROTAMAMLANDI with the character for Yes.
            return new SQLCondition("BORDROTAMAMLANDI", SQLOperator.Equal, (char)(new DBYesNo(this.fSlipCompleted)));
        }

        /// <summary>
        /// Called from SetGridProperties on every load, after the grid handlers are attached.
        /// </summary>
        protected abstract void RefreshFilters();

        /// <summary>
        /// Selects only the toolbar button whose Key matches the clicked button and clears every
        /// other TBarButton. Items that are not TBarButton are left alone.
        /// </summary>
        protected void ChangeSelection(UltraWebToolbar tb, ButtonEvent be)
        {
            TBarButton tbbTemp = null;
            foreach (object LBI in tb.Items)
            {
                if (LBI is TBarButton)
                {
                    tbbTemp = LBI as TBarButton;
                    if (tbbTemp.Key == be.Button.Key)
                    {
                        tbbTemp.Selected = true;
                    }
                    else
                    {
                        tbbTemp.Selected = false;
                    }
                }
            }
        }
        /// <summary>
        /// The base load must run before SetGridProperties. Event handlers on controls are not kept
        /// between requests, so they are attached again on each load.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            SetGridProperties();
        }

        protected void SetGridProperties()
        {
            Grid.Width = Unit.Percentage(100);
            Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
            Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);
            Grid.OnArrangeCellCodeID += Grid_OnArrangeCellCodeID;
            RefreshFilters();
        }

        private void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
        {
        }

        private void Grid_OnColumnVisible(NBoundField ugc)
        {
        }

        /// <summary>
        /// Sets fixed pixel widths for the listed fields: 100 for date and code columns and 150 for
        /// name columns. SC_YERI gets a width of 0. Any other field keeps the width it already had,
        /// and a null argument is ignored.
        /// </summary>
        private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
        {
            if (args.Assigned())
            {
                if (args.DataFieldName.Equals("CLC_SC_GIRTRH"))
                    args.Width = new Unit(100, UnitType.Pixel);
                else if (args.DataFieldName.Equals("CLC_SC_VERENK"))
                    args.Width = new Unit(100, UnitType.Pixel);
                else if (args.DataFieldName.Equals("CLC_SC_VERENISIM"))
                    args.Width = new Unit(150, UnitType.Pixel);
                else if (args.DataFieldName.Equals("CLC_SC_CIKTRH"))
                    args.Width = new Unit(100, UnitType.Pixel);
                else if (args.DataFieldName.Equals("CLC_SC_VERILENK"))
                    args.Width = new Unit(100, UnitType.Pixel);
                else if (args.DataFieldName.Equals("CLC_SC_VERILENISIM"))
                    args.Width = new Unit(150, UnitType.Pixel);
                else if (args.DataFieldName.Equals("SC_YERI"))
                    args.Width = new Unit(0, UnitType.Pixel);
               
            }
        }
        #endregion
    }
}
