using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.UIService.Common;
using Dorlevel.Core.UI;
using System.Text;
using System.Collections;
using Dorlevel;
using Dorlevel.Database.DAL;
using Infragistics.WebUI.WebCombo;

namespace Dorlevel.WEB.UI.Params.Common
{
    /// <summary>
    /// Subscribers receive the tab that saved as sender.
    /// </summary>
    public delegate void AfterDataPost(object sender);

    /// <summary>
    /// Base for one settings tab. On every load it builds a table with the drawn settings control
    /// in the first row and the save and refresh buttons in the second. Derived tabs only say what
    /// to draw, through GetControls.
    /// </summary>
    public abstract class ParamTab : Control
    {
        #region Alanlar ve Özellikler

        private string fSource = "";
        private string fFocusCtrlPOPKey = "";
        private Table CtrlTable;
        private TableCell ContainerCell;
        private IParamBaseUserControl UserCtrl;
        private AfterDataPost fAfterDataPost;

        public event AfterDataPost AfterDataPostHandler
        {
            add { fAfterDataPost += value; }
            remove { fAfterDataPost -= value; }
        }

        /// <summary>
        /// Must be set before the tab loads, since DrawTable raises an error when it is not
        /// assigned. ParamAutoTab reads it as a type name and ParamCustomTab as a user control
        /// path.
        /// </summary>
        public String Source
        {
            get { return fSource; }
            set { fSource = value; }
        }

        /// <summary>
        /// Bağımlılığından haberdar edilecek POP günlenirken, bağımlı POPların da güncellenmesi sağlanır
        /// </summary>
        /// <param name="DR"></param>
        public void DoDependencyCheck(DataRow DR)
        {
            // Call this only after the tab has loaded, because it relies on the user control
            // stored by DrawTable.
            var depPOPs = UserCtrl.GetDependentPOPs();

            if (RCCoreLib.NotAssigned(depPOPs))
                return;

            foreach (var dp in depPOPs)
            {
                var depCtrls = FindCtrlsByPOPKey(this.Controls, dp.AffectedPOP.POPKey);

                foreach (var depCtl in depCtrls)
                {
                    // Controls that do not implement IDataAware are neither enabled, disabled nor
                    // reset.
                    if (!RCCoreLib.Assigned(depCtl) || !(depCtl is IDataAware))
                        continue;

                    // Passes the row's value for the affected POP's column, or an empty string
                    // when it is not assigned.
                    var affectedCtrlVal = RCCoreLib.Assigned(DR[dp.AffectedPOP.ColumnName]) ? DR[dp.AffectedPOP.ColumnName].ToString() : "";

                    // Each control starts from a fresh state: enabled, not reset, empty value.
                    var depStat = NewDependencyState();

                    this.UserCtrl.DoDependencyCheck(dp.SourcePOP, dp.AffectedPOP, affectedCtrlVal, ref depStat);

                    // Enabled is always written, so a check that leaves the state alone enables
                    // the control. The value is written only when a reset is asked for.
                    depCtl.Enabled = depStat.Enabled;

                    if (depStat.ShallReset)
                        (depCtl as IDataAware).SetValue(depStat.value);
                }
            }
        }

        /// <summary>
        /// Tab açıldığında, eğer birşey girilmemişse, hangi alana odaklanacağını belirtir
        /// </summary>
        public String FocusCtrlPOPKey
        {
            get { return fFocusCtrlPOPKey; }
            set { fFocusCtrlPOPKey = value; }
        }

        #endregion

        #region Public ve Protected Fonksiyonlar

        /// <summary>
        /// Containerın içine parametre kumanda çubuğunu çizer, kumanda topluluğunu döndürür.
        /// Bu bilgiler paket ayarları belirleme ekranlarındaki mantıktan bilinebilir.
        /// </summary>
        /// <param name="container">Kumanda topluluğunun düşeceği container</param>
        /// <returns>Çizilen kumanda topluluğu</returns>
        protected IParamBaseUserControl DrawControls(Control container)
        {
            // Content that does not implement IParamBaseUserControl is never added and the method
            // returns null. The buttons are still drawn, but their handlers then do nothing.
            var content = GetControls();

            if (!RCCoreLib.IsInterfaceSupported(content, typeof(IParamBaseUserControl)))
                return null;

            // The panel fills the cell and scrolls when the settings are larger than it.
            Panel p = new Panel();
            p.Style.Add("overflow", "auto");
            p.Width = Unit.Percentage(100);
            p.Height = Unit.Percentage(100);
            p.Controls.Add(content);

            container.Controls.Add(p);

            EnableCallbacks(content);

            (content as IParamBaseUserControl).SetOwnerTab(this);

            return content as IParamBaseUserControl;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The tab is rebuilt on every request, postbacks included. The buttons are created
            // during Load and keep fixed IDs, so ASP.NET can still match a posted click to them
            // and raise Click after Load.
            base.OnLoad(e);
            DrawTable();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // View state is off for the tab and everything under it. DrawTable rebuilds the
            // controls on each request rather than restoring them.
            EnableViewState = false;
        }

        #endregion
        #region Private Fonksiyonlar

        /// <summary>
        /// Çizilecek olanı, türetilmiş sınıflar tarafından verilir. 
        /// </summary>
        /// <returns></returns>
        protected abstract Control GetControls();

        /// <summary>
        /// Containerdaki kontrol topluluğunu düzleştirir, bütün child yaprakları bir listede toplar.
        /// </summary>
        /// <param name="result">Düzleştirilmiş sonuçların toplanacağı liste</param>
        /// <param name="ctrls"></param>
        private void FlattenControlsArray(List<WebControl> result, ControlCollection ctrls)
        {
            // Descent stops at the first control that implements INECOPOPUIImplementation, so its
            // children are never collected. Such a control that is not a WebControl is added as
            // null.
            foreach (Control ctrl in ctrls)
            {
                if (RCCoreLib.IsInterfaceSupported(ctrl, typeof(INECOPOPUIImplementation)))
                    result.Add(ctrl as WebControl);
                else
                    if (ctrl.HasControls()) //Eğer POP interface'ini desteklemiyor ve child elementler varsa, onların da içine girilir
                        FlattenControlsArray(result, ctrl.Controls);
            }
        }

        /// <summary>
        /// POP anahtarına göre, kumanda topluluklarının altından, o POP'u kullanan
        /// controlleri bulur
        /// </summary>
        /// <param name="ctrls"></param>
        /// <param name="popKey"></param>
        /// <returns></returns>
        private List<WebControl> FindCtrlsByPOPKey(ControlCollection ctrls, String popKey)
        {
            var FlattenedList = new List<WebControl>();

            FlattenControlsArray(FlattenedList, ctrls);

            // Nulls drop out here because a null is never an INECOPOPUIImplementation. The key
            // match is exact and case-sensitive, and several controls can match.
            var FilteredCtrls = FlattenedList.Where(webCtrl => webCtrl is INECOPOPUIImplementation && (webCtrl as INECOPOPUIImplementation).UIPOPKey.Equals(popKey)).ToList();

            return FilteredCtrls;
        }

        /// <summary>
        /// Kaydet, Güncelle butonlarını çizer.
        /// </summary>
        private void DrawButtons()
        {
            // Adds a new row below the content row, so the buttons sit under the settings, aligned
            // right.
            var ps = ASPTable.AddCell(ASPTable.AddRow(this.CtrlTable), "", HorizontalAlign.Right); //Container ve parametrelerinin hizalanacağı yer
            RCImgButton okBtn = new RCImgButton(), refreshBtn = new RCImgButton();

            ps.Controls.Add(okBtn);
            ps.Controls.Add(refreshBtn);

            //KAYDET BUTONU            
            okBtn.Click += new ClickHandler(OKBtn_Click);  
            okBtn.ID = "OKBtn";
            okBtn.ButtonType = RCImgButtonType.OK;
            okBtn.AutoSubmit = true;

            //YENILE BUTONU
            refreshBtn.Click += new ClickHandler(RefreshBtn_Click);
            refreshBtn.ID = "RefreshBtn";
            refreshBtn.ButtonType = RCImgButtonType.i_restore;
            refreshBtn.AutoSubmit = true;
        }

        /// <summary>
        /// POP'u çizilmiş kumandalar içinde en sondan arayarak, ilk bulunan ve editör özelliği olan kumandayı
        /// odaklar.
        /// </summary>
        /// <param name="POPKey"></param>
        private void FocusCtrl(String POPKey)
        {
            // Searches the whole tab, so it must run after the content has been added. With
            // several matches the last text editor gets focus; with none, nothing happens.
            var ctrls = FindCtrlsByPOPKey(this.Controls, POPKey);

            var editor = ctrls.OfType<RCTextEdit>().LastOrDefault();
            if (editor != null)
                editor.Focus();
        }

        /// <summary>
        /// Sayfanın çizilmesi ve buton düzenlemelerinin yapılması
        /// </summary>
        private void DrawTable()
        {
            // Fails before anything is drawn when Source is not assigned.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned((Source)), "Source name must be assign to initialize tab content");

            this.CtrlTable = ASPTable.AddTable(Unit.Empty);
            // The table is added to the tab before content is drawn into it, so later searches
            // from this.Controls reach the drawn controls.
            this.Controls.Add(CtrlTable);
            this.ContainerCell = ASPTable.AddCell(ASPTable.AddRow(CtrlTable));
            UserCtrl = DrawControls(ContainerCell);
            DrawButtons();

            // Focus is set last, once content and buttons are in place.
            if (RCCoreLib.Assigned(FocusCtrlPOPKey))
                FocusCtrl(FocusCtrlPOPKey);
        }

        /// <summary>
        /// POPs interface'ini destekleyen kumandalarından Dependent POP tanımlanmış olsun ya da olmasın, 
        /// kumandaların OnChanged olaylarına değer okuyan fonksiyonlar bağlanır.
        /// </summary>
        /// <param name="ctrl"></param>
        private void EnableCallbacks(Control ctrl)
        {
            List<WebControl> wCtrls = new List<WebControl>();

            FlattenControlsArray(wCtrls, ctrl.Controls);

            var dpPOPs = (ctrl as IParamBaseUserControl).GetDependentPOPs();

            if (RCCoreLib.NotAssigned(dpPOPs))
                return;

            var dependentPOPKeys = new List<string>(dpPOPs.Select( p => new string(p.SourcePOP.POPKey.ToCharArray())).Distinct());
        }

        private String GetAffectedCtrlExecJS(WebControl ctrl, DependencyState state)
        {
            // For ClientID "c1", Enabled false, ShallReset true and value "RESET" this yields
            // SetParamControlState("c1",false,"SetEditorValue('c1','RESET');"). Without a reset
            // the third argument is empty. Enabled is lower-cased to give a script boolean.
            String changeValue = "";

            if (state.ShallReset)
                changeValue = String.Format("SetEditorValue('{0}','{1}');", ctrl.ClientID, state.value);

            return String.Format("SetParamControlState(\"{0}\",{1},\"{2}\");", ctrl.ClientID, state.Enabled.ToString().ToLower(), changeValue);
        }

        private DependencyState NewDependencyState()
        {
            // This default means no change: a check that sets nothing leaves the control enabled
            // and its value alone.
            return new DependencyState() { Enabled = true, ShallReset = false, value = "" };
        }

        /// <summary>
        /// Client tarafından aldığı POP değerini aldıktan sonra, bağımlı olduğu POP ve POP hiyerarşisi tarafından belirlenen
        /// POPlar bağımlılık fonksiyonuna yollanır. Bağımlılık fonksiyonundan gelen dönüşler kullanılarak
        /// </summary>
        /// <param name="depPOPs"></param>
        /// <param name="value"></param>
        /// <param name="newValue"></param>
        private void GenerateDependencyEventFromCallback(IEnumerable<POPDependency> depPOPs, String value, ref String newValue)
        {
            // Builds one script line per affected control found. newValue is always replaced, and
            // it is an empty string when no control matches.
            StringBuilder sb = new StringBuilder();

            foreach (var POP in depPOPs)
            {
                var affectedCtrls = FindCtrlsByPOPKey(this.Controls, POP.AffectedPOP.POPKey); //Birbirindin farklı panellerde 2 ayrı linkage POP da aynı key'i taşıyabilir.

                foreach (var affectedCtrl in affectedCtrls)
                {
                    if (RCCoreLib.Assigned(affectedCtrl))
                    {
                        var affectedPOPstate = NewDependencyState();

                        // The same incoming value is passed for every affected control.
                        UserCtrl.DoDependencyCheck(POP.SourcePOP, POP.AffectedPOP, value , ref affectedPOPstate);
                        
                        sb.AppendLine(GetAffectedCtrlExecJS(affectedCtrl, affectedPOPstate));
                    }
                }
            }

            newValue = sb.ToString();
        }

        private void cbh_OnRequestJSContent(WebControl sender, ref string JSContent)
        {
            JSContent = "eval(arg);";
        }

        private void cbh_OnClientCallback(object sender, String value, ref String newValue)
        {            
            // Only callbacks from controls that implement INECOPOPUIImplementation are answered.
            // Otherwise newValue is left as it came.
            var POPSender = sender as INECOPOPUIImplementation;
            
            if(RCCoreLib.NotAssigned(POPSender))
                return;

            var allDependencies = UserCtrl.GetDependentPOPs();

            if (RCCoreLib.NotAssigned(allDependencies))
                return;

            // Keeps only dependencies whose source key exactly equals the sender's key.
            var POPDependencies = allDependencies.Where(p => p.SourcePOP.POPKey == POPSender.UIPOPKey);

            if (RCCoreLib.NotAssigned(POPDependencies))
                return;

            if (POPDependencies.Count() == 0) //Bu POP'u etkileyen POP yoksa
                return;

            //Bu POP'a bağlı diğer kumanda getirilip, callback'e yollanacak
            GenerateDependencyEventFromCallback(POPDependencies, value, ref newValue);
        }

        #endregion 

        #region OLAY YÖNETİCİLERİ

        /// <summary>
        /// KAYDET düğmesinin olay yöneticisi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKBtn_Click(Object sender, ButtonEventArgs e)
        {
            // UserCtrl is null when the drawn content did not implement IParamBaseUserControl.
            if (!RCCoreLib.Assigned(UserCtrl))
                return;

            UserCtrl.PostData();

            // Subscribers hear of the save only after PostData returns without throwing.
            if(RCCoreLib.Assigned(this.fAfterDataPost))
                this.fAfterDataPost(this);
        }

        private void RefreshBtn_Click(Object sender, ButtonEventArgs e)
        {
            if (!RCCoreLib.Assigned(UserCtrl))
                return;

            // Refresh raises no event.
            UserCtrl.RefreshData();
        }
        #endregion
    }
}
