/*
 * Builds a delete-confirmation dialog out of child controls and wires it to an AjaxControlToolkit
 * ModalPopupExtender. CreateChildControls runs the steps in a fixed order: the hidden panel with
 * its inner table, the message rows, and the OK and Cancel buttons. Then come the style block, a
 * hidden trigger button and the extender, which needs the IDs of the panel and buttons made
 * earlier. OnLoad forces this creation, and properties are read only while the children are built,
 * so later changes are not picked up by controls that already exist.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Data;
using Dorlevel.Database;
using System.ComponentModel;
using Dorlevel.Core;
using AjaxControlToolkit;
using Dorlevel.WEB.UI.ASPxLib;
namespace Dorlevel.WEB.UI.Common
{
    [DesignTimeVisible(false)]
    public class RCDeleteConfirmation:WebControl,INamingContainer
    {
        /// <summary>
        /// These are built in CreateChildControls and referred to by ID from the extender, so they
        /// are null until the children exist.
        /// </summary>
        private Panel DelPanel;
        private Button BtnOK;
        private Button BtnCancel;
        private ModalPopupExtender DelPopUp;
        
        private string fOnOKScript = "";
        private string fOnCancelScript = "";
        private string fButtonCSSName = "modalButtons";
        private string fBackgroundCSSName = "modalBackground";
        private string fMessagePanelCSSName = "";
        private string fMessageTxt = "Satır silinecek, Devam?";
        /// <summary>
        /// The extender gets this behaviour ID, and the ESC script uses it to find the popup on the
        /// client. It must not be blank.
        /// </summary>
        private string fDelBehaviourID = "";
        private bool fESCCancel = true;
        private string fDeletePanelID = "DeletePanel";

        private Table CreateConfirmPanel() 
        {
            DelPanel = new Panel();
            DelPanel.ID = fDeletePanelID;
            // Inline positioning and display:none are used only when no panel CSS class is given.
            // When a class is given, hiding and placing the panel are left to that class.
            if (RCCoreLib.NotAssigned(fMessagePanelCSSName.Trim()))
            {
                DelPanel.Style.Add("position", "absolute");
                DelPanel.Style.Add("top", "30%");
                DelPanel.Style.Add("left", "40%");
                DelPanel.Style.Add("padding", "15px");
                DelPanel.Style.Add("width", "20%");
                DelPanel.Style.Add("background-color", "#fff");
                DelPanel.Style.Add("display", "none"); 
            }
            else
                DelPanel.CssClass = fMessagePanelCSSName;

            // Key code 27 is Escape. The handler calls a page-level getKeyCode function and hides
            // the popup found by behaviour ID. The ID is inserted into the script as-is, before
            // CreatePopUpExtender checks that it is set.
            if (fESCCancel)
                DelPanel.Attributes.Add("onkeydown", "" +
                    "var evn = event; " +
                    "if (evn == null) evn = window.event; " +
                    "if (getKeyCode(evn)==27) $find('" + fDelBehaviourID + "').hide();");

            this.Controls.Add(DelPanel);

            Table IntTable = ASPTable.AddTable(Unit.Percentage(100));
            IntTable.ID = "DelIntTable";
            IntTable.Attributes.Add("align", "center");
            IntTable.Attributes.Add("valign", "middle");

            DelPanel.Controls.Add(IntTable);

            return IntTable;
        }

        private void CreateInfoLabel(Table IntTable) 
        {
            // Raises an error when the message is empty or only whitespace, so a blank text stops
            // child creation.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fMessageTxt.Trim()), "Message text cannot be ''");
            Label lbl = new Label();
            lbl.Text = fMessageTxt;

            //For better UI
            ASPTable.AddCell(ASPTable.AddRow(IntTable), "&nbsp;", HorizontalAlign.NotSet, "", VerticalAlign.NotSet, 2);
            ASPTable.AddCell(ASPTable.AddRow(IntTable), "", HorizontalAlign.Center, "", VerticalAlign.NotSet, 2).Controls.Add(lbl);
            ASPTable.AddCell(ASPTable.AddRow(IntTable), "&nbsp;", HorizontalAlign.NotSet, "", VerticalAlign.NotSet, 2);
            ASPTable.AddCell(ASPTable.AddRow(IntTable), "&nbsp;", HorizontalAlign.NotSet, "", VerticalAlign.NotSet, 2);
        }

        private void CreateButtons(Table IntTable) 
        {
            TableRow tr=ASPTable.AddRow(IntTable);


            // The fixed IDs are unique per instance because the control is a naming container, and
            // the extender refers to the buttons by these IDs.
            BtnOK = new Button();
            BtnOK.ID = "BtnOK";
            BtnOK.Text = "Tamam";
            BtnOK.CssClass = fButtonCSSName;

            TableCell tc = ASPTable.AddCell(tr, "", HorizontalAlign.Center);
            tc.Controls.Add(BtnOK);

            BtnCancel = new Button();
            BtnCancel.ID = "BtnCancel";
            BtnCancel.Text = "İptal";
            BtnCancel.CssClass = fButtonCSSName;

            TableCell t = ASPTable.AddCell(tr, "", HorizontalAlign.Center);
            t.Controls.Add(BtnCancel);
        }
        
        private void CreateCSS() 
        {
            Literal lt = new Literal();
            // The default modalBackground and modalButtons classes are always defined here,
            // whatever names ButtonCSSName and BackgroundCSSName hold.
            lt.Text = "<style>" +
                  ".modalBackground {" +
                  "background-color:Gray; " +
                  "filter:alpha(opacity=30);" + 
                  "opacity:0.3;" +
                  "}" +
                  ".modalButtons {" +
                  "width:50px" +
                  "}" +
                  "</style>"; 
            this.Controls.Add(lt);
        }

        private void CreatePopUpExtender() 
        {
            CreateCSS();

            // The extender needs a target control, and this hidden button fills that role. Its
            // client click returns false, so it never posts back.
            Button Hid = new Button();
            Hid.ID = "HdnBtn";
            Hid.OnClientClick = "return false;";
            Hid.Style.Add("visibility", "hidden");
            this.Controls.Add(Hid);

            // This check runs after the panel and buttons exist, so a missing behaviour ID raises
            // an error during child creation.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fDelBehaviourID.Trim()), "Behaviour ID must be set");

            DelPopUp = new ModalPopupExtender();
            DelPopUp.BehaviorID =fDelBehaviourID;

            DelPopUp.BackgroundCssClass = fBackgroundCSSName;
            // The panel and button IDs are read here, which is why this step runs after
            // CreateConfirmPanel and CreateButtons.
            DelPopUp.PopupControlID = DelPanel.ID;
            DelPopUp.TargetControlID = Hid.ID;
            DelPopUp.OkControlID = BtnOK.ID;
            DelPopUp.CancelControlID = BtnCancel.ID;
            // The extender runs these client scripts when the matching OK or Cancel button closes
            // the popup.
            DelPopUp.OnOkScript = fOnOKScript;
            DelPopUp.OnCancelScript = fOnCancelScript; 


            this.Controls.Add(DelPopUp);

        }

        protected override void CreateChildControls()
        {
            // No child controls are built in the designer.
            if (this.DesignMode) return;

            Table tbl=CreateConfirmPanel();
            CreateInfoLabel(tbl);
            CreateButtons(tbl);
            CreatePopUpExtender();

            base.CreateChildControls();
        }

        protected override void OnLoad( EventArgs e)
        {
            base.OnLoad(e);
            // Building the children during load makes the extender exist before rendering.
            EnsureChildControls();
        }

        #region Props

        [
        Dorlevel.Core.DorlevelCategory
        ]
        public string OnOKScript 
        {
            get
            {
                return fOnOKScript;
            }
            set
            {
                fOnOKScript = value;
            }
        }

        [
        Dorlevel.Core.DorlevelCategory
        ]
        public string OnCancelScript
        {
            get
            {
                return fOnCancelScript;
            }
            set
            {
                fOnCancelScript = value;
            }
        }

        [
        DefaultValue("modalButtons"),
        Dorlevel.Core.DorlevelCategory
        ]
        public string ButtonCSSName
        {
            get
            {
                return fButtonCSSName;
            }
            set
            {
                fButtonCSSName = value;
            }
        }

        [
        DefaultValue("modalBackground"),
        Dorlevel.Core.DorlevelCategory
        ]
        public string BackgroundCSSName
        {
            get
            {
                return fBackgroundCSSName;
            }
            set
            {
                fBackgroundCSSName = value;
            }
        }

        [
        Dorlevel.Core.DorlevelCategory
        ]
        public string MessagePanelCSSName
        {
            get
            {
                return fMessagePanelCSSName;
            }
            set
            {
                fMessagePanelCSSName = value;
            }
        }

        [
        Dorlevel.Core.DorlevelCategory
        ]
        public string MessageTxt
        {
            get
            {
                return fMessageTxt;
            }
            set
            {
                fMessageTxt = value;
            }
        }

        [
        Dorlevel.Core.DorlevelCategory
        ]
        public string DelBehaviourID
        {
            get
            {
                return fDelBehaviourID;
            }
            set
            {
                fDelBehaviourID = value;
            }
        }

        [
        DefaultValue(true),
        Dorlevel.Core.DorlevelCategory
        ]
        public bool ESCCancel 
        {
            get 
            {
                return fESCCancel;
            }
            set
            {
                fESCCancel = value;
            }
        }

        [
        DefaultValue("DeletePanel"),
        Dorlevel.Core.DorlevelCategory
        ]
        public string DeletePanelID
        {
            get
            {
                return fDeletePanelID;
            }
            set 
            {
                fDeletePanelID = value;
            }
        }
        #endregion
        
    }
}
