/*
 * Builds an abstract record-info widget as a table with one row for each InfoTableCellTypes value.
 * It fills a code cell (image, code editor, code label, description label), a detail panel
 * supplied by the subclass, and a navigator holding one image button for each ButtonTypes value.
 * On the client, clicking the code label swaps it for the editor. A change in the editor posts
 * back, and the code is checked by DoCheckCode, found by key and produced. The navigation buttons
 * move ActiveDataSource and produce after each move. The code properties live in ViewState and are
 * mirrored onto the child controls once those exist.
 */
namespace Dorlevel.WEB.UI {
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Collections;
	using System.ComponentModel;

	using Infragistics.WebUI.WebDataInput;
	using Dorlevel.Core.UI;
	using Dorlevel.Database;
	using Dorlevel.Core;
	using Dorlevel.WEB.UI.Common;


    /// <summary>
    /// Implements IDataProcess and IDualDataProcess, so an RCDPartASCX hosting this control
    /// forwards SetData and GetData to it.
    /// </summary>
    public abstract class RCInfoUserControl<N, P> : RCDataUserControl<N, P>, IProduce, ICodeDefinition, WEB.UI.Part.IDataProcess, WEB.UI.Part.IDualDataProcess
		where N : NECOUI<P>
		where P : NECOPOPS {

		#region Private Vars
		private Hashtable fProducedValues = new Hashtable();
		
		/// <summary>
		/// Maps each ButtonTypes value to its ImageButton. CreateNavigationButtons fills it and the
		/// private indexer reads it.
		/// </summary>
		private Hashtable fButtons = new Hashtable();
		private Panel fNavigationButtonPanel = new Panel();
		private string[] fKeys;
		private Table fTable;
		//Code related
		private RCDBLabel codeLbl;
		/// <summary>
		/// These code controls are null until PrepareCodeInfoCell runs from OnInit, so the property
		/// setters check them before mirroring values.
		/// </summary>
		private RCDBLabel codeDescLbl;
		private Dorlevel.WEB.UI.Editors.RCDBCodeEdit codeEdt;
		private Image codeImg;
		#endregion
		
		#region Private Methods

		/// <summary>
		/// The label starts visible and the editor hidden, and the script registered in OnPreRender
		/// swaps them on the client. DefaultButton points at the hidden "btn", so pressing Enter
		/// inside the panel goes to it rather than to another button on the page.
		/// </summary>
		private void PrepareCodeInfoCell(TableCell codeInfoCell) {
			#region code cell area
			//Container cell.
			codeLbl = new RCDBLabel();
			codeEdt = new Editors.RCDBCodeEdit();
			codeDescLbl = new RCDBLabel();
			codeImg = new Image();
			// Reads the property values current at this point. Values set later reach these
			// controls through the property setters.
			codeImg.ImageUrl = this.CodeImageURL;
			// AutoPostBack makes the ValueChange handler below run on the server.
			codeEdt.AutoPostBack = true;
			codeEdt.ValueChange += new ValueChangeHandler(codeEdt_ValueChange);
			codeDescLbl.ID = "lblDsc";
			codeDescLbl.DataField = this.CodeDescDataField;
			codeLbl.ID = "lblCode";
			codeLbl.Style.Add("display", "");
			codeLbl.CssClass = "infoPanelLabel";
			codeLbl.DataField = this.CodeDataField;
			codeEdt.ID = "edtCode";
			codeEdt.DataField = this.CodeDataField;
			codeEdt.UIPOPKey = this.PopKey;
			codeEdt.Style.Add("display", "none");
			Panel pnl = new Panel();
			Button srcButton = new Button();
			srcButton.ID = "btn";
			srcButton.Attributes.Add("onclick", "");
			srcButton.Style.Add("display", "none");
			pnl.DefaultButton = "btn";
			pnl.ID = "pnl";
			Table infoTable = new Table();
			TableRow infTR = new TableRow();
			TableCell infTC0 = new TableCell();
			TableCell infTC1 = new TableCell();
			TableCell infTC2 = new TableCell();
			infTC0.Controls.Add(codeImg);
			infTC0.Width = Unit.Pixel(16);
			infTC1.Controls.Add(codeEdt);
			infTC1.Controls.Add(codeLbl);
			infTC2.Controls.Add(codeDescLbl);
			infTR.Cells.Add(infTC0);
			infTR.Cells.Add(infTC1);
			infTR.Cells.Add(infTC2);
			infoTable.Rows.Add(infTR);
			infoTable.Height = Unit.Pixel(25);
			pnl.Controls.Add(infoTable);

			pnl.Controls.Add(srcButton);
			codeInfoCell.Controls.Add(pnl);
			#endregion
		}
		/// <summary>
		/// The input is trimmed, so " 12 " becomes "12". An accepted code is navigated to as the
		/// single key value and then produced. A rejected code restores the editor text from the
		/// label.
		/// </summary>
		void codeEdt_ValueChange(object sender, ValueChangeEventArgs e) {
			String codeStr = codeEdt.Text.Trim();
			if (DoCheckCode(codeStr)) {
				Navigate(codeStr);
				RaiseProduceEvent();
			} else {
				codeEdt.Text = codeLbl.Text;
			}
		}


		/// <summary>
		/// Uses the enum's integer value as the row index. Returns null when the table has not been
		/// built or the value is past the last row.
		/// </summary>
		private TableCell GetCell(InfoTableCellTypes rt) {
			if (RCCoreLib.Assigned(fTable) && ((int)rt < fTable.Rows.Count)) {
				return fTable.Rows[(int)rt].Cells[0];
			}
			return null;
		}

		/// <summary>
		/// Adds one row with a single cell for each enum value. The detail cell stays empty when
		/// the subclass returns no panel.
		/// </summary>
		private void PrepareInfoTable() {
			fTable = new Table();

			foreach (object o in Enum.GetValues(typeof(InfoTableCellTypes))) {
				InfoTableCellTypes rt = (InfoTableCellTypes)o;
				TableRow TR = new TableRow();
				TR.Cells.Add(new TableCell());
				fTable.Rows.Add(TR);
			}

			PrepareCodeInfoCell(GetCell(InfoTableCellTypes.code));
			Panel panel = GetDetailContainerPanel();
			if (RCCoreLib.Assigned(panel)) {
				GetCell(InfoTableCellTypes.detail).Controls.Add(panel);
			}
			PrepareNavigator();
			GetCell(InfoTableCellTypes.navigator).Controls.Add(fNavigationButtonPanel);
			Controls.Add(fTable);

		}

		/// <summary>
		/// Returns null for a button type that has no entry in fButtons.
		/// </summary>
		private ImageButton this[ButtonTypes buttonType] {
			get {
				return (fButtons[buttonType] as ImageButton);
			}
		}

		/// <summary>
		/// The buttons must exist and be configured before they are placed. Columns follow
		/// Enum.GetValues order, one cell per button.
		/// </summary>
		private void PrepareNavigator() {
			CreateNavigationButtons();
			PrepareNavigationButtons();
			Table navTable = new Table();
			navTable.CssClass = "NavToolbar";
			TableRow TR = new TableRow();
			TableCell TD = new TableCell();
			foreach (ButtonTypes bt in Enum.GetValues(typeof(ButtonTypes))) {
				TD = new TableCell();
				TD.CssClass = "btnInfo";
				TD.Controls.Add(this[bt]);
				TR.Controls.Add(TD);
			}
			navTable.Controls.Add(TR);
			fNavigationButtonPanel.Controls.Add(navTable);
		}
		private void CreateNavigationButtons() {
			foreach (object o in Enum.GetValues(typeof(ButtonTypes))) {
				ButtonTypes bt = (ButtonTypes)o;
				fButtons[bt] = new ImageButton();
			}
		}
		/// <summary>
		/// CausesValidation is false so that page validators do not block record navigation.
		/// </summary>
		private void PrepareNavigationButtons() {
			this[ButtonTypes.First].Click += new ImageClickEventHandler(ButtonFirst_Click);
			this[ButtonTypes.Next].Click += new ImageClickEventHandler(ButtonNext_Click);
			this[ButtonTypes.Last].Click += new ImageClickEventHandler(ButtonLast_Click);
			this[ButtonTypes.Prior].Click += new ImageClickEventHandler(ButtonPrior_Click);
			foreach (ButtonTypes bt in Enum.GetValues(typeof(ButtonTypes))) {
				this[bt].CausesValidation = false;
			}
			this[ButtonTypes.First].ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnInfoFirst.png");
			this[ButtonTypes.Last].ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnInfoLast.png");
			this[ButtonTypes.Next].ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnInfoNext.png");
			this[ButtonTypes.Prior].ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnInfoPrior.png");
		}

		/// <summary>
		/// Builds the table, hides the inherited navigators and sets how ActiveDataSource positions
		/// itself after initialisation and after an insert.
		/// </summary>
		private void InitControl() {
			PrepareInfoTable();
			Navigator.Visible = FooterNavigator.Visible = false;
			ActiveDataSource.AfterInitNavigation = DBNavigation.First;
			ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
		}

		private void ButtonPrior_Click(object sender, ImageClickEventArgs e) {
			DoMovePrior();
		}
		private void ButtonLast_Click(object sender, ImageClickEventArgs e) {
			DoMoveLast();
		}
		private void ButtonNext_Click(object sender, ImageClickEventArgs e) {
			DoMoveNext();
		}
		private void ButtonFirst_Click(object sender, ImageClickEventArgs e) {
			DoMoveFirst();
		}


		#endregion

		#region Properties & Delegates
		/// <summary>
		/// If true then next getdata will be skipped.
		/// </summary>
		protected Boolean DoNotConsume {
			get;
			set;
		}


        #region Loading Info Related
        /// <summary>
        /// This and the setters below store into ViewState and also push the value to the matching
        /// child control if it has been created.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("")]
        [Dorlevel.Core.DorlevelCategory]
        [Description("Code field name")]
        public string CodeDataField {
            get {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "codeDF");
            }
            set {
                if (RCCoreLib.Assigned(codeLbl))
                    codeLbl.DataField = value;

                if (RCCoreLib.Assigned(codeEdt))
                    codeEdt.DataField = value;

                this.ViewState["codeDF"] = value;
            }
        }
        [Browsable(true)]
        [DefaultValue("")]
        [Dorlevel.Core.DorlevelCategory]
        [Description("Code description field name")]
        public string CodeDescDataField {
            get {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "cDescDF");
            }
            set {
                if (RCCoreLib.Assigned(codeDescLbl))
                    codeDescLbl.DataField = value;

                this.ViewState["cDescDF"] = value;
            }
        }

        [Browsable(true)]
        [DefaultValue("")]
        [Dorlevel.Core.DorlevelCategory]
        [Description("Code info image url")]
        public string CodeImageURL {
            get {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "codeImg");
            }
            set {
                if (RCCoreLib.Assigned(codeImg))
                    codeImg.ImageUrl = value;

                this.ViewState["codeImg"] = value;
            }
        }

        [Browsable(true)]
        [DefaultValue("")]
        [Dorlevel.Core.DorlevelCategory]
        [Description("User interface pop key")]
        public string PopKey {
            get {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "pk");
            }
            set {
                if (RCCoreLib.Assigned(codeEdt))
                    codeEdt.UIPOPKey = value;

                this.ViewState["pk"] = value;
            }
        }

        #endregion
        #endregion

        #region Overriden Event Handlers
		/// <summary>
		/// DisplayIUInformation is set before base.OnInit runs, and the widget is built only after
		/// the base initialisation.
		/// </summary>
		protected override void OnInit(EventArgs e) {
			DisplayIUInformation = false;
			base.OnInit(e);
			InitControl();
		}

        protected override void DoFormLoad(object sender, EventArgs e) {
			base.DoFormLoad(sender, e);
		}

		/// <summary>
		/// Clicking the label hides it, shows the editor element "igtxt"+ClientID and focuses it.
		/// The registered function named "x"+ClientID, for example xctl_edtCode, reverses this on a
		/// client value change.
		/// </summary>
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			codeLbl.Attributes.Add("onclick", "javascript:this.style.display='none'; $get('igtxt" + codeEdt.ClientID + "').style.display=''; igedit_getById('" + codeEdt.ClientID + "').focus(); ");
            codeImg.ToolTip = GetCodeInfoToolTip(); 
			codeEdt.ClientSideEvents.ValueChange += "x" + codeEdt.ClientID;
			RCWEBCoreLib.RegisterStartupScript(codeEdt, "x" + codeEdt.ClientID, "function x" + codeEdt.ClientID + "() { $get('igtxt" + codeEdt.ClientID + "').style.display='none'; $get('" + codeLbl.ClientID + "').style.display=''; } ");
		}
		#endregion
		
		#region Produce & Consume
		/// <summary>
		/// DoNotConsume is set before producing, so it is already true while RCWEBCoreLib.Produce
		/// runs.
		/// </summary>
		protected void RaiseProduceEvent() {
			//ingnoring next data set classcall...
			DoNotConsume = true;
			RCWEBCoreLib.Produce(this, this);
		}
		#endregion


		#region IProduce Members
		//Member of producer screen
		public Hashtable Produce() {
			return DoProduce();
		}

		public String[] Keys {
			get {
				return DoGetKeys();
			}
		}

		protected virtual Hashtable DoProduce() {
			return InnerDoProduce();
		}
		/// <summary>
		/// Requires DoGetKeys to return at least one key. The single entry maps the first key to
		/// the editor's current text.
		/// </summary>
		protected virtual Hashtable InnerDoProduce() {
			Hashtable ht = new Hashtable();
			ht.Add(DoGetKeys()[0], codeEdt.Text);
			return ht;
		}

		protected virtual String[] DoGetKeys() {
			return InnerDoGetKeys();
		}

		/// <summary>
		/// Returns null, so subclasses that produce must override this or DoGetKeys.
		/// </summary>
		protected virtual String[] InnerDoGetKeys() {
			return null;
		}

		#region Navigation
		/// <summary>
		/// Each move method navigates ActiveDataSource first and then produces, so consumers see
		/// the new record.
		/// </summary>
		protected virtual void DoMoveNext() {
			ActiveDataSource.Navigate(DBNavigation.Next);
			RaiseProduceEvent();
		}
		protected virtual void DoMoveLast() {
			ActiveDataSource.Navigate(DBNavigation.Last);
			RaiseProduceEvent();
		}
		protected virtual void DoMovePrior() {
			ActiveDataSource.Navigate(DBNavigation.Prior);
			RaiseProduceEvent();
		}
		protected virtual void DoMoveFirst() {
			ActiveDataSource.Navigate(DBNavigation.First);
			RaiseProduceEvent();
		}
		#endregion

		#endregion

		#region ICodeDefinition Members

		/// <summary>
		/// These hooks are supplied by subclasses and are used for the detail cell, code
		/// validation, the image tooltip and navigation after SetData.
		/// </summary>
		protected abstract Panel GetDetailContainerPanel();

		protected abstract Boolean DoCheckCode(String code);
		protected abstract String GetCodeInfoToolTip();
		protected abstract void DoNavigate();
		#endregion

        #region IDataProcess Members


        public object GetData(string dataKey)
        {
            return DoGetData(dataKey);
        }
        protected virtual object DoGetData(string dataKey)
        {
            return null;
        }
        /// <summary>
        /// The data is stored through DoSetData before DoNavigate runs.
        /// </summary>
        public void SetData(params object[] partData)
        {
            DoSetData(partData);
            DoNavigate();
        }

        protected virtual void DoSetData(params object[] partData)
        {

        }

        /// <summary>
        /// The values are used as key values for a FindKey navigation on ActiveDataSource.
        /// </summary>
        protected void Navigate(params object[] pkValues)
        {
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.FindKey, pkValues);
        }

        #endregion

        protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
		}
	}
}
