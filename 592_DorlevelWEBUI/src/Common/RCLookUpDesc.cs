/*
 * Presents a borderless, italic TextBox that always reports itself disabled and takes part in data
 * binding as a read-only description field. Its value is its Text: SetValue writes the value's
 * string form or an empty string, and GetValue returns Text or null. DataSourceID names a data
 * source that is looked up on demand with FindControl, and RCDSDataChange hands incoming rows to
 * RCWCCommon.SetInnerValue.
 */
using System;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using System.ComponentModel;
using System.Data;
using Dorlevel.Core;
using Dorlevel.WEB;

namespace Dorlevel.WEB.UI.Common
{
    [ToolboxData("<{0}:RCLookUpDesc runat=server Height=\"20px\" Width=\"200px\"></{0}:RCLookUpDesc>")]    
    public class RCLookUpDesc : TextBox, IDataAware, IValueManagement, IRCWebControl, INECOPOPUIImplementation
    {
        private string fDatafield = "";
        private string fDatasourceID = "";

        protected override void OnInit(EventArgs e)
        {
            // Styling is applied after base init: italic, vertically centred, no border, so the
            // box reads like a caption rather than an input.
            base.OnInit(e);
            Font.Italic = true;
            Style.Add(HtmlTextWriterStyle.VerticalAlign, "middle");            
            BorderWidth = Unit.Pixel(0);            
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Shared data-aware setup from RCWCCommon, run after the base load.
            RCWCCommon.CommonInitDBOnLoad(this);                  
        }        

        #region IEnabledManagement Members

        public override bool Enabled
        {
            get
            {
               // Only the getter is overridden, so the box reports disabled whatever Enabled is
               // set to.
               return false;
            }
         }
        #endregion

        #region IDataAware Members

        public object GetValue()
        {
            // Returns null instead of Text whenever RCCoreLib.Assigned rejects it.
            if (RCCoreLib.Assigned(Text))
                return Text;
            return null;
        }

        public void SetValue(object Value)
        {
            // Null or unassigned values clear the text.
            Text = RCCoreLib.Assigned(Value) ? Value.ToString() : string.Empty;
        }
        [DorlevelCategory]
        [DefaultValue("")]
        public string DataField
        {
            get
            {
                return fDatafield;
            }
            set
            {
                fDatafield = value;
            }
        }

        public bool DBReadOnly
        {
            // Always true, marking this field read-only for data work.
            get { return true; }
        }
        #endregion
        #region INECOPOPUIImplementation Members
        [Localizable(true)]
        [Bindable(true)]
        [DefaultValue("")]
        [DorlevelCategory]
        public string UIPOPKey
        {
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        } 
        public void DoPopOperation()
        {
            // Only the tooltip is made language-resource aware here.
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
        }
        #endregion
        #region IDataAware Members
        [DorlevelCategory]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [TypeConverterAttribute(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [IDReferenceProperty(typeof(DataSourceControl))]
        public string DataSourceID
        {
            get
            {
                return fDatasourceID;
            }
            set
            {
                fDatasourceID = value;
            }
        }
        public void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        /// <summary>
        /// Bunu okuyanlara! Bu Pek de sevmediğim kodlama yöntemlerinden biridir. Set Edilemediği için sadece get edilir.
        /// arayacağı datasource ayrı bir dll de olabileceği için Recarsive olarak falan falan gitmem. KOD; Namespace ler arasında
        /// ayrıcalık yapacağından koda tekrar tepki oluşturabilir. O yüzden Sadece DataSourceID nesnesiin düzeltmek yeterli
        /// geliyor.
        /// </summary>

        [Browsable(false)]
        public RCDataSource DataSource
        {
            get 
            {
                // FindControl searches this control's naming container for the ID. The cast gives
                // null when nothing is found and throws if the found control is not an
                // RCDataSource.
                return (RCDataSource)FindControl(fDatasourceID);
            }
        }
        #endregion

        #region Other
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            // Always false, with no setter.
            get { return false; }
        }
        #endregion
    }

}
