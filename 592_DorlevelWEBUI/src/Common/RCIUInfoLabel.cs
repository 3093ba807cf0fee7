/*
 * Label that shows insert and update information built from four named columns of the bound table.
 * On load it fetches two language resource texts for the page's logon detail and caches them in a
 * Hashtable. On each data change it points DataField at each column in turn, lets
 * RCWCCommon.SetInnerValue fill the label, reads the text back, and formats the two lines with the
 * cached texts. The class re-declares IDataAware and IValueManagement, so interface calls reach
 * the new members here rather than those of RCDBLabel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.ASPxLib;
using System.Data;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Common
{
    [RCDescAttribute(0, "Insert Update Information Label"), ToolboxData("<{0}:RCIUInfoLabel runat=server></{0}:RCIUInfoLabel>")]
    public class RCIUInfoLabel : RCDBLabel, IDataAware, IValueManagement
    {
        private readonly LanguageResource LR_INSERT = new LanguageResource(4258);
        private readonly LanguageResource LR_UPDATE = new LanguageResource(4259);

        /// <summary>
        /// This is null until OnLoad runs InitializeLangResources. RCDSDataChange indexes it, so
        /// loading must come first.
        /// </summary>
        private System.Collections.Hashtable fLangResource;

        private void InitializeLangResources()
        {
            if (RCCoreLib.NotAssigned(fLangResource))
            {
                List<LanguageResource> langs = new List<LanguageResource>();

                langs.Add(LR_INSERT);
                langs.Add(LR_UPDATE);

                // Results come back in the order of langs, so values[0] belongs to LR_INSERT and
                // values[1] to LR_UPDATE.
                string[] values = LanguageContext.GetResources(GetCurrentLogonDetail(), langs);

                fLangResource = new System.Collections.Hashtable();

                fLangResource.Add(LR_INSERT, values[0]);
                fLangResource.Add(LR_UPDATE, values[1]);
            }
        }

        private Dorlevel.Database.LogonDetail GetCurrentLogonDetail()
        {
            // Raises an error unless the page implements IBusinessControlContainer, which is the
            // only source of the logon detail used here.
            RCCoreLib.RaiseErrByCondition(!(RCWEBCoreLib.AsRCPage(Page) is Dorlevel.Core.UI.IBusinessControlContainer), "The container of control must be implement IBusinessControlContainer interface.");
            return ((IBusinessControlContainer)RCWEBCoreLib.AsRCPage(Page)).LogonDetail;
        }

        private string GetDataFieldVal(DataTable dataTable, string dataField)
        {
            // This changes DataField as a side effect, so after RCDSDataChange it is left on the
            // last column read, DUZELTMEYAPANKUL.
            DataField = dataField;
            RCWCCommon.SetInnerValue(this, dataTable);

            return GetValue().ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitializeLangResources();
        }
        #region IValueManagement Members

        public new object GetValue()
        {
            return base.GetValue();
        }

        public new void SetValue(object Value)
        {
            base.SetValue(Value);
        }

        #endregion

        #region IDataAware Members

        public new string DataField
        {
            get
            {
                return base.DataField;
            }
            set
            {
                base.DataField = value;
            }
        }

        public new void RCDSDataChange(Dorlevel.Database.RCDataState currentState, DataTable dataTable)
        {
            string kdate = "";
            string kuser = "";
            string insertVal = "";

            string ddate = "";
            string duser = "";
            string updateVal = "";

            Style.Add(System.Web.UI.HtmlTextWriterStyle.FontSize, "10");

            kdate = GetDataFieldVal(dataTable, @"KAYITTARIHI");

            kuser = GetDataFieldVal(dataTable, @"KAYITYAPANKUL");

            // A line is built only when both values of its pair are non-blank. The resource text
            // gets the KAYITTARIHI value as argument 0 and KAYITYAPANKUL as argument 1, and the
            // update pair is handled the same way.
            if ((!kdate.Trim().Equals("")) && (!kuser.Trim().Equals("")))
                insertVal = string.Format(fLangResource[LR_INSERT].ToString(), kdate, kuser);

            ddate = GetDataFieldVal(dataTable, @"DUZELTMETARIHI");

            duser = GetDataFieldVal(dataTable, @"DUZELTMEYAPANKUL");

            if ((!ddate.Trim().Equals("")) && (!duser.Trim().Equals("")))
                updateVal = string.Format(fLangResource[LR_UPDATE].ToString(), ddate, duser);

            // Label writes Text without encoding, so the break is emitted as markup. When neither
            // line is built, the label holds only the break.
            SetValue(insertVal + "<br/>" + updateVal);
        }

        [
        DorlevelCategory,
        DefaultValue(""),
        System.Web.UI.IDReferenceProperty(typeof(System.Web.UI.DataSourceControl)),
        System.ComponentModel.TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter)),
        NotifyParentProperty(true)
        ]
        public new string DataSourceID
        {
            get
            {
                return base.DataSourceID;
            }
            set
            {
                base.DataSourceID = value;
            }
        }

        public new bool DBReadOnly
        {
            get
            {
                return base.DBReadOnly;
            }
        }
        #endregion
    }
}
