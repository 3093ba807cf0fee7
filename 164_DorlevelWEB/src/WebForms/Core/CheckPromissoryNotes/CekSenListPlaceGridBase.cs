/*
 * Abstract list grid built on RCXGridUserControl whose rows are narrowed by a place code and by a
 * branch code. The place code is kept in view state and defaults to Portfolio; the branch code is
 * the logon's package segment value. On form load, after the base creates the grid, it sets the
 * grid width, hooks column sizing and calls RefreshFilters. Derived classes implement
 * RefreshFilters and can build it from GetPlaceFilter. Column widths are fixed in pixels by field
 * name, and ChangeSelection keeps a toolbar's buttons in single selection.
 */
using System;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UserControls.Common;
using Infragistics.WebUI.UltraWebToolbar;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    /// <summary>
    /// rCEKSENET.YERI degerine gore, filtre atilan grid base sinifi oldugu icin adi bu sekilde verilmistir.
    /// </summary>
    public abstract class CekSenListPlaceGridBase<UIType, POPType> : RCXGridUserControl<UIType, POPType>	
        where UIType : CekSenExtendedGridUI<POPType>
        where POPType : UICekSenPOPS
    {
        #region Members & Class

        protected PlaceType fPlaceCode
        {
            // A missing view state entry falls back to PlaceType.Portfolio.
            get { return RCCoreLib.Assigned(ViewState["fPlaceCode"]) ? (PlaceType)ViewState["fPlaceCode"] : PlaceType.Portfolio; }
            set { ViewState["fPlaceCode"] = value; }
        }

        #endregion

        #region Fonksiyonlar

        protected SQLFilter GetPlaceFilter()
        {
            SQLAndGroup sqlFilter = new SQLAndGroup();
            // The place enum is converted through DBPlaceType to the char stored in SC_YERI.
            sqlFilter.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, (char)new DBPlaceType(fPlaceCode)));
            // The package segment value is converted to a short for the SUBE_KODU comparison.
            sqlFilter.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.Equal, Convert.ToInt16(LogonDetail.PackageSegmentValue)));
            return sqlFilter;
        }

        protected abstract void RefreshFilters();

        /// <summary>
        /// Only the clicked button stays selected. With buttons A, B and C and a click on B, B gets
        /// Selected = true and A and C get false; toolbar items that are not TBarButton are left
        /// alone.
        /// </summary>
        protected void ChangeSelection(UltraWebToolbar tb, ButtonEvent be)
        {
            TBarButton aSelectedButton = null;
            foreach (object item in tb.Items)
            {
                if (item is TBarButton)
                {
                    aSelectedButton = item as TBarButton;
                    if (aSelectedButton.Key == be.Button.Key)
                    {
                        aSelectedButton.Selected = true;
                    }
                    else
                    aSelectedButton.Selected = false;
                }
            }
        }

        #endregion

        #region Events

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            SetGridProperties();
        }

        protected void SetGridProperties()
        {
            // Runs after the base has created Grid in DoFormLoad; before that, Grid is null.
            Grid.Width = new Unit(100, UnitType.Percentage);
            Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
            // Derived classes set the data source filters here, usually from GetPlaceFilter.
            RefreshFilters();

        }

        private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
        {
            // Fields not listed keep the width the grid would otherwise give them.
            switch (args.DataFieldName)
            {
                case "SC_ABORCLU":
                    args.Width = new Unit(250, UnitType.Pixel);
                    break;
                case "RTM_AS_C":
                    args.Width = new Unit(40, UnitType.Pixel); 
                    break;
                case "STATUSASSTRING":
                    args.Width = new Unit(60, UnitType.Pixel);
                    break;
                case "SC_GIRTRH":
                    args.Width = new Unit(60, UnitType.Pixel); 
                    break;
                case "SC_VERENK":
                    args.Width = new Unit(100, UnitType.Pixel); 
                    break;
                case "CLC_SC_VERENISIM":
                    args.Width = new Unit(250, UnitType.Pixel);
                    break;
                case "VADETRH":
                    args.Width = new Unit(60, UnitType.Pixel);
                    break;
                case "SC_ODETRH":
                    args.Width = new Unit(60, UnitType.Pixel); 
                    break;
                case "SC_CIKTRH":
                    args.Width = new Unit(60, UnitType.Pixel); 
                    break;
                case "SC_VERILENK":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "CLC_SC_VERILENISIM":
                    args.Width = new Unit(250, UnitType.Pixel); 
                    break;
                case "TUTAR":
                    args.Width = new Unit(100, UnitType.Pixel); 
                    break;
                case "RAPOR_KODU":
                    args.Width = new Unit(50, UnitType.Pixel); 
                    break;
                case "RAP_KOD":
                    args.Width = new Unit(100, UnitType.Pixel); 
                    break;
                case "CEKSERI":
                    args.Width = new Unit(150, UnitType.Pixel); 
                    break;
                case "CLC_BANKASI":
                    args.Width = new Unit(250, UnitType.Pixel); 
                    break;
                case "C_NUMARA":
                    args.Width = new Unit(100, UnitType.Pixel); 
                    break;
                case "IBANNO":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "SC_BANKNO":
                    args.Width = new Unit(120, UnitType.Pixel); 
                    break;
                case "YERI":
                    args.Width = new Unit(150, UnitType.Pixel);
                    break;
                case "CEK_SUBE":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "CEK_IL":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "CEK_ILCE":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "PROJE_KODU":
                    args.Width = new Unit(100, UnitType.Pixel); 
                    break;
                case "CLC_PROJE_ACIKLAMA":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "PLASIYER_KODU":
                    args.Width = new Unit(50, UnitType.Pixel); 
                    break;
                case "CLC_CARIPLASIYER":
                    args.Width = new Unit(200, UnitType.Pixel); 
                    break;
                case "SC_YERI":
                    // SC_YERI is the column GetPlaceFilter matches on; a width of 0 keeps it from
                    // taking any room in the grid.
                    args.Width = new Unit(0, UnitType.Pixel); 
                    break;
            }
        }
        #endregion

    }
}
