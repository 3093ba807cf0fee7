/*
 * Builds a password-entry control from two masked text boxes, a required check on the first box,
 * an equality check between the two, and a validation summary shown as a message box. Settings are
 * stored in ViewState as strings so they survive postbacks. Each public setter stores its value
 * and then pushes it onto the child controls if they already exist, while DrawContents applies the
 * stored values when it creates them. GetValue returns only the first box's text, and SetValue
 * fills both boxes with the same text.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.UI;
using Microsoft.Win32;
using System.Net.Mail;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.Database;
using System.Data;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core;
using System.Xml.Serialization;
using Dorlevel.WEB.UI.Grid;
using System.Web;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Database.DAL;


namespace Dorlevel.WEB.UI.Common
{
	[Serializable]
    [ToolboxData("<{0}:RCConfirmPassword runat=server></{0}:RCConfirmPassword>")]
	[RCDesc(0, "Dorlevel Şifre Onay")]
	public sealed class RCConfirmPassword : CompositeControl, INamingContainer, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl
	{
        private Table fMainTable;

        private RCTextEdit fNewPasswordTxt;

        private RCTextEdit fConfirmPasswordTxt;

        private CompareValidator fCompareValidator;

        private RequiredFieldValidator fRequiredFieldValidator;

        private ValidationSummary fValidationSummary;

        #region Private Properties

        private string fUIPOPKey
        {
            // Reads an empty string when nothing is stored; the other string settings below follow
            // the same pattern.
            get { return RCCoreLib.Assigned(ViewState["fUIPOPKey"]) ? ViewState["fUIPOPKey"].ToString() : ""; }
            set { ViewState["fUIPOPKey"] = value; }
        }

        private string fValidationGroup
        {
            get { return RCCoreLib.Assigned(ViewState["fValidationGroup"]) ? ViewState["fValidationGroup"].ToString() : ""; }
            set { ViewState["fValidationGroup"] = value; }
        }

        private string fMainTableStyle
        {
            get { return RCCoreLib.Assigned(ViewState["fMainTableStyle"]) ? ViewState["fMainTableStyle"].ToString() : ""; }
            set { ViewState["fMainTableStyle"] = value; }
        }

        private bool fIsRequiredField
        {
            // Stored as "1" or "0"; reads true when nothing is stored yet, matching
            // DefaultValue(true) on IsRequiredField.
            get { return RCCoreLib.Assigned(ViewState["fIsRequiredField"]) ? ViewState["fIsRequiredField"].ToString() == "1" : true; }
            set { ViewState["fIsRequiredField"] = value ? "1" : "0"; }
        }

        private bool fShowValidationSummary
        {
            // Same "1"/"0" encoding, also reading true when unset.
            get { return RCCoreLib.Assigned(ViewState["fShowValidationSummary"]) ? ViewState["fShowValidationSummary"].ToString() == "1" : true; }
            set 
            {
                
                ViewState["fShowValidationSummary"] = value ? "1" : "0"; 
            }
        }

        LanguageBagExtender LB;

        /// <summary>
        /// Binds numbered language resources to the validators' error messages and the confirm
        /// box's tooltip. It is skipped at design time and must run after those controls exist.
        /// </summary>
        private void InitLanguageBag()
        {
            if (DesignMode)
                return;
            LB = LanguageBagExtender.PrepareNewBag(this);
            LB.AddControlPropRes(fCompareValidator, new LanguageResource(730), "ErrorMessage");
            LB.AddControlPropRes(fRequiredFieldValidator, new LanguageResource(3995), "ErrorMessage");
            LB.AddControlPropRes(fConfirmPasswordTxt, new LanguageResource(574), "ToolTip");
        }

        #endregion

        #region Private Methods

        private void SetValidationGroup()
        {
            // DrawContents creates all three validators together, so one null check covers them.
            // Before that the value simply waits in ViewState.
            if (RCCoreLib.Assigned(fCompareValidator))
            {
                fCompareValidator.ValidationGroup = fValidationGroup;
                fRequiredFieldValidator.ValidationGroup = fCompareValidator.ValidationGroup;
                fValidationSummary.ValidationGroup = fCompareValidator.ValidationGroup;
            }
        }

        private void SetIsRequiredField()
        {
            if (RCCoreLib.Assigned(fRequiredFieldValidator))
            {
                // A hidden validator does not validate, so hiding this one turns off the
                // empty-password check.
                fRequiredFieldValidator.Visible = fIsRequiredField;
            }
        }

        private void SetMainTableStyle()
        {
            if (RCCoreLib.Assigned(fMainTable))
            {
                fMainTable.Attributes["style"] = fMainTableStyle;
            }
        }

        private void SetShowValidation()
        {
            if (RCCoreLib.Assigned(fValidationSummary))
            {
                fValidationSummary.Visible = fShowValidationSummary;
            }
        }

        private void DrawContents()
        {
            fMainTable = ASPTable.AddTable(Unit.Percentage(100));
            fMainTable.ID = "TblMain";
            fMainTable.Attributes["style"] = fMainTableStyle;

            Controls.Add(fMainTable);

            TableRow LRow = ASPTable.AddRow(fMainTable);

            TableCell LCell = ASPTable.AddCell(LRow);
            LCell.Width = Unit.Percentage(100);
            LCell.Attributes["style"] = "padding-bottom:4px";

            fNewPasswordTxt = new RCTextEdit();
            fNewPasswordTxt.PasswordMode = true;
            fNewPasswordTxt.ID = "NewPassTxt";
            // The pop key is copied only when the box is created, and only to the new-password
            // box.
            fNewPasswordTxt.UIPOPKey = fUIPOPKey;
            fNewPasswordTxt.AutoPostBack = false;
            
            LCell.Controls.Add(fNewPasswordTxt);
            
            fRequiredFieldValidator = new RequiredFieldValidator();
            fRequiredFieldValidator.ControlToValidate = fNewPasswordTxt.ID;
            fRequiredFieldValidator.ID = "RCRequiredPassVal";
            // Display None keeps the message out of the page; it appears only through the
            // summary's message box.
            fRequiredFieldValidator.Display = ValidatorDisplay.None;
            fRequiredFieldValidator.ValidationGroup = fValidationGroup;
            fRequiredFieldValidator.Visible = fIsRequiredField;
            LCell.Controls.Add(fRequiredFieldValidator);


            TableRow LRow2 = ASPTable.AddRow(fMainTable);

            TableCell LCell2 = ASPTable.AddCell(LRow2);
            LCell2.Width = Unit.Percentage(100);

            fConfirmPasswordTxt = new RCTextEdit();
            fConfirmPasswordTxt.PasswordMode = true;
            fConfirmPasswordTxt.ID = "ConfirmPassTxt";
            fConfirmPasswordTxt.AutoPostBack = false;

            LCell2.Controls.Add(fConfirmPasswordTxt);

            fCompareValidator = new CompareValidator();
            fCompareValidator.ID = "RCComparePassVal";
            // Checks the new password against the confirm box with the default equality operator.
            // An empty new password passes this check, so emptiness is caught only by the required
            // validator.
            fCompareValidator.ControlToValidate = fNewPasswordTxt.ID;
            fCompareValidator.ControlToCompare = fConfirmPasswordTxt.ID;
            fCompareValidator.Display = ValidatorDisplay.None;
            fCompareValidator.ValidationGroup = fValidationGroup;
            LCell2.Controls.Add(fCompareValidator);

            fValidationSummary = new ValidationSummary();
            fValidationSummary.ShowMessageBox = true;
            fValidationSummary.ShowSummary = false;
            // Shown as a client message box rather than inline text, and only for validators in
            // the same group.
            fValidationSummary.ValidationGroup = fValidationGroup;

            fValidationSummary.Visible = fShowValidationSummary;

            Controls.Add(fValidationSummary);

            InitLanguageBag();
        }

        #endregion

        #region Overriden Methods

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            
            DrawContents();
        }

		protected override void OnInit(EventArgs e)
		{
            base.OnInit(e);

			// Creating the children during Init lets them take part in view-state loading and
			// receive posted values on postback.
			EnsureChildControls();
		}

		#endregion

		#region Public Properties
		[Bindable(true)]
		[DorlevelCategory]
		[DefaultValue("")]
		[Localizable(true)]
		public string UIPOPKey
		{
			get { return fUIPOPKey; }
			set { fUIPOPKey = value; }
		}
		#endregion

		#region INECOPOPUIImplementation Members

        public void DoPopOperation()
        {
            // Applies the pop settings to the new-password box only, then to the control as a
            // whole.
            UIPOPUtil.EnabledToolTipDescription(this.fNewPasswordTxt);
            UIPOPUtil.EnabledMaxLength(this.fNewPasswordTxt);
            UIPOPUtil.EnablePassword(fNewPasswordTxt);
            UIPOPUtil.EnableDynamicInterface(this);
        }

		#endregion

		#region IValueManagement Members

		public object GetValue() {
			// The confirmation text is not part of the value.
			return fNewPasswordTxt.Text;
		}

		public void SetValue(object Value) {
			// Null becomes an empty string. Copying the text into the confirm box keeps the
			// compare validator satisfied for a value set from code.
			this.fNewPasswordTxt.Text = RCCoreLib.Assigned(Value) ? Value.ToString() : string.Empty;
            fConfirmPasswordTxt.Text = fNewPasswordTxt.Text;
		}

		#endregion

		#region IDataAware Members

		private string fDatasourceID = string.Empty;

		private string fDatafield = string.Empty;


		[DefaultValue("")]
		[DorlevelCategory]
		public string DataField
		{
			get { return fDatafield; }
			set { fDatafield = value; 
			}
		}

		public void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable)
		{
			// Loading a value from the data table is handed to RCWCCommon.SetInnerValue.
			RCWCCommon.SetInnerValue(this, dataTable);
		}

		[DefaultValue("")]
		[DorlevelCategory]
		[IDReferenceProperty(typeof(DataSourceControl)),
		TypeConverter("System.Web.UI.Design.WebControls.DataSourceIDConverter"),
		NotifyParentProperty(true)]
		public string DataSourceID
		{
			get { return fDatasourceID; }
			set
			{
				fDatasourceID = value;
			}
		}

		public bool DBReadOnly
		{
			// Always reports the control as writable.
			get { return false; }
		}



		#endregion

		#region PublicProperties
		[DorlevelCategory]
		[DefaultValue(true)]
		public bool IsRequiredField
		{
			get { return fIsRequiredField; }
			set
			{
				fIsRequiredField = value;
				// Applied at once if the children exist; otherwise DrawContents reads the stored
				// value.
				SetIsRequiredField();
			}
		}

		[DefaultValue(true)]
		[DorlevelCategory]
		public bool ShowValidationSummary
		{
			get { return fShowValidationSummary; }
			set
			{
				fShowValidationSummary = value;
				SetShowValidation();
			}
		}

		[DefaultValue("")]
		[DorlevelCategory]
		public string ValidationGroup
		{
			get { return fValidationGroup; }
			set { fValidationGroup = value;
				  SetValidationGroup();
			}
		}

		[DefaultValue("")]
		[DorlevelCategory]
		public string MainTableStyle
		{
			get { return fMainTableStyle; }
			set { fMainTableStyle = value;
				  SetMainTableStyle();
			}
		}

		#endregion

		#region Public Methods

		public void ClearPasswords()
		{
			// Empties both boxes, so the compare validator sees matching empty values.
			fNewPasswordTxt.Text = string.Empty;
			fConfirmPasswordTxt.Text = string.Empty;
		}

		#endregion

        #region IRCWebControl Members

        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            // Kept in ViewState; true when never set.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }
        #endregion
    }
}
