/*
 * Gives each user control its own RCDataSource, which OnInit names "RCDS" and adds to the control
 * tree, taking an IUDDMTypeName only when a subclass returns one from GetIUDMTypeName. On load it
 * walks the child controls and points any data-aware control that has a DataField but no
 * DataSourceID at that source. Nested data source user controls keep their own children. After an
 * Update or Delete navigation on a visible control, it writes AfterPostMessage or
 * AfterDeleteMessage as an info message. Both texts are kept in the page's store, and language
 * resources fill them when none is stored yet.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;

namespace Dorlevel.WEB.UI
{
	/// <summary>
	/// This is a Base class for RCUserControls (=UC) that have a DataSource property.
	/// </summary>
	public abstract class RCDataSourceUserControl<N, P> : RCUIBusinessUserControl<N, P>, IRCDataSourceUserControl
		where N : NECOUI<P>
		where P : NECOPOPS
	{
		private RCDataSource fRCDataSource = new RCDataSource();

		#region DataAware UserControl and child DataAware Controls workaround...

		//default datasource property of a UserControl might not be assigned. This is a workaround.
		private void SetCtrlDataSourceId(Control control) {
			foreach (Control ctrl in control.Controls) {
				IDataAware da = ctrl as IDataAware;
				// Only unbound controls that name a field are changed, so an explicit DataSourceID
				// set in markup is kept.
				if (da != null && da.DataField.Assigned() && da.DataSourceID.NotAssigned()) {
					da.DataSourceID = fRCDataSource.ID;
				}
				// The nested data source control itself still passed the check above; only its
				// children are left out of the walk.
				if (!(ctrl is IRCDataSourceUserControl)) {
					SetCtrlDataSourceId(ctrl);
				}
			}
		}
		#endregion



		/// <summary>
		/// Returning null leaves IUDDMTypeName at whatever RCDataSource holds by default.
		/// </summary>
		protected virtual String GetIUDMTypeName() {
			return null;
		}

		/// <summary>
		/// Puts the control's own data source in its tree; a subclass's insert, update and delete
		/// data manager comes from GetIUDMTypeName.
		/// </summary>
		private void CreateDataSource() {
			fRCDataSource.ID = "RCDS";
			String iudmTypeName = GetIUDMTypeName();
			if (iudmTypeName.Assigned())
				fRCDataSource.IUDDMTypeName = iudmTypeName;
			Controls.Add(fRCDataSource);
		}


        protected override void OnInit(EventArgs e) {
            //create rcdatasource object for UC.
            CreateDataSource();
			base.OnInit(e);
			fRCDataSource.OnAfterNavigate += new OnAfterNavigate(fRCDataSource_OnAfterNavigate);
        }

		protected override void DoAddManualLanguageResource(object sender, EventArgs e)
		{
			base.DoAddManualLanguageResource(sender, e);

			// The "." placeholders are set before the properties are registered with LanguageBag,
			// and only when no post message is stored, so a message already set on the page is not
			// replaced.
			if (AfterPostMessage.NotAssigned())
			{
				AfterPostMessage = ".";
				AfterDeleteMessage = ".";

				LanguageBag.AddObjectPropRes(this, new LanguageResource(4067), "AfterPostMessage");
				LanguageBag.AddObjectPropRes(this, new LanguageResource(1644), "AfterDeleteMessage");
			}
		}

		void fRCDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
		{
			// A hidden control writes no messages for its navigations.
			if (this.Visible == false)
			{
				return;
			}

			if (eventArgs.DBNavigation == DBNavigation.Update)
			{
				WriteMessage(WebMessageType.Info, AfterPostMessage);
			}
			if (eventArgs.DBNavigation == DBNavigation.Delete)
			{
				WriteMessage(WebMessageType.Info, AfterDeleteMessage);
			}
		}

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            SetCtrlDataSourceId(this);
 
        }

		public RCDataSource ActiveDataSource
		{
			get { return fRCDataSource; }
		}

		public void ActivateNewRecordMode()
		{
			fRCDataSource.Navigate(DBNavigation.New);
		}

		public void ActivateEditMode(Object[] pKeyValues)
		{
			// Edit mode and display mode navigate in the same way: a FindKey with the given key
			// values.
			fRCDataSource.Navigate(DBNavigation.FindKey, pKeyValues);
		}

		public void ActivateDisplayMode(Object[] pKeyValues)
		{
			fRCDataSource.Navigate(DBNavigation.FindKey, pKeyValues);
		}

		public String AfterDeleteMessage
		{
			get
			{
				// The key is fixed, so every control of this class on the same page reads and
				// writes the same entry; a missing entry reads as null.
				Object obj = this.Page.AsRCPage()["rcduc_AfterDeleteMessage"];
				if (RCCoreLib.Assigned(obj) == false)
				{
					return null;
				}
				else
				{
					return obj.ToString();
				}
			}
			set
			{
				this.Page.AsRCPage()["rcduc_AfterDeleteMessage"] = value;
			}
		}

		public String AfterPostMessage
		{
			get
			{
				Object obj = this.Page.AsRCPage()["rcduc_AfterPostMessage"];
				if (RCCoreLib.Assigned(obj) == false)
				{
					return null;
				}
				else
				{
					return obj.ToString();
				}
			}
			set
			{
				this.Page.AsRCPage()["rcduc_AfterPostMessage"] = value;
			}
		}
	   
    }
}
