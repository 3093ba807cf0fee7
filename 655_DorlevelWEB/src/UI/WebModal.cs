/*
 * Builds modal dialogs on the server with the AjaxControlToolkit ModalPopupExtender and adds them
 * to a caller-supplied parent control. Each public Show method goes through DoShowModalMessage or
 * DoShowModalPage. Both first call PrepareModalContainer, which creates the hidden panel, its
 * title-bar table, the optional OK/Cancel buttons and the extender. The content step then appends
 * rows to the table at index 0 of the panel's controls, and finally the extender's Show() is
 * called. The container must be built before the content, because the content methods find the
 * table by that index.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI
{
    [RCDescAttribute(0,"Dorlevel modal alert")]
    public static class WebModal
    {
        /// <summary>
        /// The extender is created here so the container step can configure it and the caller can
        /// then call Show() on the same instance.
        /// </summary>
        private static void DoShowModalMessage(Control parentControl, WebModalType modalType,
                        string caption, string description, Control okControl, Control cancelControl, string okScript, string cancelScript)
        {
            Panel fPanel;
            ModalPopupExtender fModalPopUpExtender = new ModalPopupExtender();
            Panel buttonArea;
            PrepareModalContainer(parentControl, caption, out fPanel, fModalPopUpExtender,okControl,
                cancelControl, okScript, cancelScript , out buttonArea);
            // Adds the icon and text row, then the button row, to the table that
            // PrepareModalContainer placed first in fPanel.
            PrepareForModalMessage(modalType, description, fPanel,buttonArea);
            fModalPopUpExtender.Show();
        }

        private static void DoShowModalPage(Control parentControl, string caption, string pageUrl, int formWidth, int formHeight, Control okControl, Control cancelControl, string okScript, string cancelScript)
        {
            Panel fPanel;
            ModalPopupExtender fModalPopUpExtender = new ModalPopupExtender();
            Panel buttonArea;
            PrepareModalContainer(parentControl, caption, out fPanel, fModalPopUpExtender, okControl, 
                cancelControl, okScript, cancelScript, out buttonArea);
            // Passes the extender's ID, which PrepareModalContainer has just set, so the iframe
            // can carry it as an attribute.
            PrepareForModalPage(pageUrl, fModalPopUpExtender.ID, fPanel, formWidth, formHeight, buttonArea);
            fModalPopUpExtender.Show();
        }

        /// <summary>
        /// Builds the dialog shell and returns the panel and button area through out parameters for
        /// the content step. The panel starts as a master table holding one title row (caption plus
        /// close image). A hidden button serves as the extender's target control. Supplied
        /// OK/Cancel controls go into buttonArea but are placed in the table only later, by
        /// AddButtonArea.
        /// </summary>
        private static void PrepareModalContainer(Control parentControl, string caption, out Panel fPanel, ModalPopupExtender fModalPopUpExtender, Control okControl, Control cancelControl, string okScript, string cancelScript, out Panel buttonArea)
        {
            Table MasterTable = new Table();
            // IDs in this method are built from GetHashCode values. Other parts refer to these
            // IDs, for example PopupControlID and PopupDragHandleControlID.
            MasterTable.ID = "wmtbl_" + MasterTable.GetHashCode().ToString();
            MasterTable.Width = Unit.Percentage(100);
            MasterTable.CellPadding = 0;
            MasterTable.CellSpacing = 0;

            // The default width is 350 pixels. PrepareForModalPage overrides it with the requested
            // form width.
            fPanel = new Panel();
            fPanel.ID = "wmpnl_" + fPanel.GetHashCode().ToString();
            fPanel.Width = Unit.Pixel(350);

            Panel tPanel = new Panel();
            Table tTable = new Table();
            tTable.Width = Unit.Percentage(100);
            tTable.Attributes["style"] = "background-color:#dddddd";
            tTable.CellPadding = 2;

            TableRow tTableRowCap = new TableRow();
            TableCell tTableCellCaption = new TableCell();
            tTableCellCaption.HorizontalAlign = HorizontalAlign.Left;
            TableCell tTableCellClose = new TableCell();
            tTableCellClose.HorizontalAlign = HorizontalAlign.Right;
            tTableCellClose.Width = Unit.Pixel(20);
            tTable.Rows.Add(tTableRowCap);
            tTableRowCap.Cells.Add(tTableCellCaption);
            tTableRowCap.Cells.Add(tTableCellClose);
            tPanel.Controls.Add(tTable);
            // This ID becomes PopupDragHandleControlID, so the title bar is the area the user
            // drags the dialog by.
            tPanel.ID = tPanel.GetHashCode().ToString();

            ImageButton imgbtnClose = new ImageButton();
            imgbtnClose.ImageUrl = RCWEBCoreLib.GetImagePath("NWebModal","close.gif");
            imgbtnClose.Attributes["style"] = "cursor:pointer";
            imgbtnClose.BorderStyle = BorderStyle.None;
            tTableCellClose.Controls.Add(imgbtnClose);

            Label tTableLabel = new Label();
            tTableLabel.Text = caption;
            tTableCellCaption.Controls.Add(tTableLabel);

           

            // The extender needs a TargetControlID. This invisible button fills that role, and the
            // popup is opened through the server-side Show() call.
            HtmlButton btnOpener = new HtmlButton();
            btnOpener.ID = btnOpener.GetHashCode().ToString();
            btnOpener.Style["display"] = "none";
            fPanel.Controls.Add(btnOpener);


            buttonArea = new Panel();
            buttonArea.HorizontalAlign = HorizontalAlign.Right;
            buttonArea.Attributes["style"] = "margin:3px 4px 2px 0";
            buttonArea.Attributes["style"] = "padding-top : 3px";

            // The OK and Cancel controls are wired to the extender by their ID, so each one should
            // have its ID set before it is passed in.
            if (RCCoreLib.Assigned(okControl))
            {
                fModalPopUpExtender.OkControlID = okControl.ID;
                fModalPopUpExtender.OnOkScript = okScript;
                buttonArea.Controls.Add(okControl);
                if (okControl is IAttributeAccessor) ((IAttributeAccessor)okControl).SetAttribute("style", "cursor:pointer");
            }
            if (RCCoreLib.Assigned(cancelControl))
            {
                fModalPopUpExtender.CancelControlID = cancelControl.ID;
                fModalPopUpExtender.OnCancelScript = cancelScript;
                buttonArea.Controls.Add(cancelControl);
                if (cancelControl is IAttributeAccessor) ((IAttributeAccessor)cancelControl).SetAttribute("style", "cursor:pointer");
            }

            fModalPopUpExtender.ID = fModalPopUpExtender.GetHashCode().ToString();
            fModalPopUpExtender.DropShadow = true;
            fModalPopUpExtender.PopupControlID = fPanel.ID;
            fModalPopUpExtender.PopupDragHandleControlID = tPanel.ID;
            fModalPopUpExtender.BackgroundCssClass = "modalBackground";
            fModalPopUpExtender.TargetControlID = btnOpener.ID;
            // For example, an extender ID of "12345" gives the behavior ID "12345_bhvr". The close
            // script below looks up the behavior by this name with $find.
            fModalPopUpExtender.BehaviorID = fModalPopUpExtender.ID+"_bhvr";

            // The extender sits inside the popup panel, so it is rendered together with the dialog
            // it controls.
            fPanel.Controls.Add(fModalPopUpExtender);

            // With a cancel control, the close image simulates a client-side click on that
            // control, so closing runs the same path as Cancel. The onclick is set in PreRender,
            // by which point cancelControl is part of the page and its ClientID is final.
            if (RCCoreLib.Assigned(cancelControl))
            {
                parentControl.PreRender += delegate(object sender, EventArgs e)
                {
                    imgbtnClose.Attributes["onclick"] = String.Format("$get('{0}').click();", cancelControl.ClientID);
                };
            }
            else
            {
                // Without a cancel control, the close image hides the popup through its behavior.
                // "return false" keeps the ImageButton from posting back.
                string scrpt = String.Format("javascript:var mbid= '{0}';$find(mbid).hide();return false;", fModalPopUpExtender.BehaviorID);
                parentControl.PreRender += delegate(object sender, EventArgs e)
                {
                    imgbtnClose.Attributes["onclick"] = scrpt;
                };
            }

            AddTableRow(MasterTable, tPanel, true);

            // The master table is inserted at index 0, ahead of the hidden opener button.
            // PrepareForModalMessage and PrepareForModalPage depend on this by reading
            // fPanel.Controls[0] as the table.
            fPanel.Controls.AddAt(0, MasterTable);
            // The panel is hidden at first and becomes visible only when the extender shows it.
            fPanel.Style["display"] = "none";
            fPanel.BackColor = System.Drawing.SystemColors.Window;
            parentControl.Controls.Add(fPanel);
        }

        /// <summary>
        /// Wraps a control in a single-cell row spanning three columns, matching the three cells of
        /// the message row. When fixSize is true the row is given a height of 3 pixels, which is
        /// used for the title row and the spacer rows.
        /// </summary>
        private static void AddTableRow(Table table, Control c, bool fixSize)
        {
            TableRow tr = new TableRow();
            if (fixSize)
                tr.Height = Unit.Pixel(3);
            TableCell tc = new TableCell();
            tc.Controls.Add(c);
            tc.ColumnSpan= 3;
            tr.Cells.Add(tc);
            table.Rows.Add(tr);            
            table.CellSpacing = 0;
            table.CellPadding = 0;
            tr.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// Gives empty spacer rows and columns some content to hold.
        /// </summary>
        private static Control GetNullControl()
        {
            return new LiteralControl(" ");
        }

        private static void AddNullRow(Table table)
        {
            AddTableRow(table, GetNullControl(), true);
        }

        private static void AddNullCol(TableRow tr)
        {
            TableCell tc = new TableCell();
            tc.Controls.Add(GetNullControl());
            tr.Cells.Add(tc);            
        }

        /// <summary>
        /// Adds a spacer row and then a three-cell row: an empty column, a 50-pixel icon cell and
        /// the description cell. The button area follows, if any buttons exist.
        /// </summary>
        private static void PrepareForModalMessage( WebModalType modalType, string description, Panel fPanel, Panel buttonArea)
        {
            Table fTable = fPanel.Controls[0] as Table;

            AddNullRow(fTable);

            TableRow tr = new TableRow();

            TableCell tc1 = new TableCell();
            tc1.HorizontalAlign = HorizontalAlign.Center;
            tc1.VerticalAlign = VerticalAlign.Middle;
            tc1.Width = Unit.Pixel(50);


            TableCell tc2 = new TableCell();
            tc2.HorizontalAlign = HorizontalAlign.Left;
            tc2.VerticalAlign = VerticalAlign.Middle;
            tc2.Attributes["style"] = "padding: 10px";


            Image img = new Image();
            
            // Information, Warning and Question have their own icons. Every other value, including
            // Error, gets the error icon.
            switch (modalType)
            {
                case WebModalType.Information:
                    img.ImageUrl = RCWEBCoreLib.GetImagePath("NWebModal", "info.gif");
                    break;
                case WebModalType.Warning:
                    img.ImageUrl = RCWEBCoreLib.GetImagePath("NWebModal", "warn.gif");
                    break;
                case WebModalType.Question:
                    img.ImageUrl = RCWEBCoreLib.GetImagePath("NWebModal", "question.gif");
                    break;
                default:
                    img.ImageUrl = RCWEBCoreLib.GetImagePath("NWebModal", "error.gif");
                    break;
            }

            img.BorderStyle = BorderStyle.None;
            tc1.Controls.Add(img);


            img.ImageAlign = ImageAlign.Middle;


            Label tTableLabel = new Label();
            tc2.Controls.Add(tTableLabel);
            tTableLabel.Attributes["style"] = "margin: 0px; 0px; 0px; 0px;";
            tTableLabel.Text = description;
            tc2.RowSpan = 1;
            tTableLabel.Style.Add(HtmlTextWriterStyle.FontWeight,"normal");

            

            AddNullCol(tr);
            tr.VerticalAlign = VerticalAlign.Middle;
            tr.Cells.Add(tc1);
            tr.Cells.Add(tc2);
            // Sets a minimum height for the message row, so a short description still leaves room
            // around the icon.
            tr.Height = Unit.Pixel(80);

            fTable.Rows.Add(tr);

            AddButtonArea(buttonArea, fPanel.Controls[0] as Table);


        }

        private static void AddButtonArea(Panel buttonArea,Table table)
        {
            // Adds rows only when OK or Cancel controls were placed in the area. The buttons go
            // between two spacer rows, in a cell spanning two columns after an empty column, so
            // they line up under the icon and text cells.
            if (buttonArea.Controls.Count > 0)
            {
                AddNullRow(table);
                TableRow tr = new TableRow();
                AddNullCol(tr);
                tr.HorizontalAlign = HorizontalAlign.Left;
                TableCell tc = new TableCell();
                tc.ColumnSpan = 2;
                tc.Controls.Add(buttonArea);
                tr.Cells.Add(tc);
                tr.VerticalAlign = VerticalAlign.Bottom;
                table.Rows.Add(tr);
                AddNullRow(table);
            }
        }

        /// <summary>
        /// Sizes the panel to formWidth and adds an iframe that loads pageUrl at formHeight pixels
        /// tall and the full panel width. The row is added with fixSize false so the 3-pixel height
        /// is not applied, and the button row follows.
        /// </summary>
        private static void PrepareForModalPage(string pageUrl, string wmeID, Panel fPanel, int formWidth, int formHeight, Panel buttonArea)
        {
            fPanel.Width = formWidth;
            Table fTable =
                fPanel.Controls[0] as Table;

            HtmlGenericControl iFrame = new HtmlGenericControl("IFrame");
            iFrame.Style["height"] = formHeight.ToString() + "px";
            iFrame.Style["width"] = "100%";
            iFrame.ID = "activeModalInnerFrame";
            iFrame.Attributes["src"] = pageUrl;
            // The iframe carries the extender's ID in a "wmeid" attribute.
            iFrame.Attributes["wmeid"] = wmeID;

            AddTableRow(fTable, iFrame, false);
            
            AddButtonArea(buttonArea, fTable);
        }

        #region public methods
        /// <summary>
        /// Passes no controls, so no button row is added and the close image hides the dialog
        /// through its behavior.
        /// </summary>
        static public void ShowInfo(Control parentControl, string caption, string description)
        {
            DoShowModalMessage(parentControl, WebModalType.Information, caption, description, null, null, "", "");
        }

        static public void ShowWarning(Control parentControl, string caption, string description)
        {
            DoShowModalMessage(parentControl, WebModalType.Warning, caption, description, null, null, "", "");
        }

        static public void ShowError(Control parentControl, string caption, string description)
        {
            DoShowModalMessage(parentControl, WebModalType.Error, caption, description, null, null, "", "");
        }

        static public void ShowQuestion(Control parentControl, string caption, string description, Control okControl, Control cancelControl, string okScript, string cancelScript)
        {
            DoShowModalMessage( parentControl, WebModalType.Question, caption, description, okControl, cancelControl, okScript, cancelScript);
        }

        /// <summary>
        /// With null controls this behaves like ShowInfo except for the question icon, so no
        /// OK/Cancel buttons appear.
        /// </summary>
        static public void ShowQuestion(Control parentControl, string caption, string description)
        {
            ShowQuestion(parentControl, caption, description, null,null,null,null);
        }

        static public void ShowModalPage(Control parentControl,  string caption,  string pageUrl, int formWidth, int formHeight, Control okControl, Control cancelControl, string okScript, string cancelScript)
        {
            DoShowModalPage(parentControl, caption, pageUrl, formWidth, formHeight, okControl, cancelControl, okScript, cancelScript);
        }
        static public void ShowModalPage(Control parentControl, string caption, string pageUrl, int formWidth, int formHeight)
        {
            ShowModalPage(parentControl, caption, pageUrl, formWidth, formHeight, null, null, null, null);
        }

        /// <summary>
        /// Registers the module's WebModal_1_0.js script on the given control through
        /// RCWEBCoreLib.AddScript.
        /// </summary>
        static public void AddClosingRCWebPageScript(Control control)
        {
            RCWEBCoreLib.AddScript(control, "NWebModal", "WebModal_1_0.js");
        }



        #endregion
    }


}
