using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.WEB;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// RCUIDataSource'un özelliklerine göre değişen RCNavigator kontrolü
    /// </summary>
    [ToolboxData("<{0}:RCNavigator runat=server></{0}:RCNavigator>")]
    public class RCNavigator : RCBaseNavigator
    {
        #region Navigator Events And Functions

        #region DoNavigation
        protected override void DoNavigation(DBNavigation dbNavigation)
        {
            base.DoNavigation(dbNavigation);

            // With no data source found, a click only raises the navigation events.
            if (RCCoreLib.Assigned(DataSource))
                DataSource.Navigate(dbNavigation);
        }
        #endregion

        #endregion


        #region Nested Methods & Properties

        /// <summary>
        /// Looked up by ID on every access. It is null when DataSourceID is not assigned or no
        /// control with that ID is found.
        /// </summary>
        private BaseRCDataSource DataSource
        {
            get
            {
                if (RCCoreLib.Assigned(DataSourceID))
                    return RCWEBCoreLib.FindBaseRCDataSource(this, DataSourceID);
                return null;
            }
        }


        /// <summary>
        /// 
        /// Implementations;
        /// 1) RCDataSource.OnStateChange event is captured
        /// 
        /// RCDataSource.StateChange event'i yakalanan metod
        /// </summary>
        /// <param name="currentState">DataSource'un güncellenen state'i</param>
        private void RCDataSourceStateChange(RCDataState currentState)
        {
            //Butonları state'e göre ayarlar
            ArrangeButtons(currentState);
        }

        /// <summary>
        /// Implementation; RCDataSource.OnDataChange event'i yakalanan metod,
        /// navigator butonlarını state'e göre ayarlar ve dataTable'a göre düzenlemek isterse düzenler
        /// </summary>
        /// <param name="currentState">Datasource state</param>
        /// <param name="dataTable">Datasouce, anlık datatable</param>
        private void RCDataSourceDataChange(RCDataState currentState, DataTable dataTable)
        {
            //Datasource.State'e göre navigator butonlarını arrange eder
            ArrangeButtons(currentState);

            // Runs after the state arrangement, because the EOF and BOF checks only disable
            // further.
            if (RCCoreLib.Assigned(dataTable))
                //Datatable'a göre navigator butonları arrange eder
                ArrangeButtons(dataTable);
        }


        #region Virtual ArrangeButton Methods
        /// <summary>
        /// RCUIDataSouce.OnStateChange handler.
        /// Bunun sebebi ise, rcuidatasource'un ilgili event'ini overridelayarak hesaba
        /// katmadan, datanın state'ine göre button'ları arrange etmesi. Dorlevel.WEB.NControls.RCNavigator
        /// kontrolü override edilerek bu metoda başka handlde işlem yapılırsa
        /// control base'nin functionality'sinde eksiklik oluşmaz
        /// </summary>
        /// <param name="currentState">DataSource State lik RCDataState Enum</param>
        protected virtual void ArrangeButtons(RCDataState currentState)
        {
            //Butonları disable yapılacakları göz önüne alındığından
            //önce hepsini enable hale getiririyorum
            EnableAllButtons();
            // DisableButton never re-enables, so the EnableAllButtons call above resets what an
            // earlier state switched off. Browse leaves First, Last, Post and Export enabled,
            // Update leaves only Insert and Export, and any other state leaves all of them
            // enabled.
            switch (currentState)
            {
                //dmBrowse
                case RCDataState.Normal:
                    DisableButton(ButtonType.Insert, ButtonType.Delete, ButtonType.Current,
                                  ButtonType.Next, ButtonType.Prior);
                    break;
                //dmUpdate
                case RCDataState.Update:
                    DisableButton(ButtonType.First, ButtonType.Last, ButtonType.Next,
                        ButtonType.Prior, ButtonType.Current, ButtonType.Delete, ButtonType.Post);
                    break;
            }
        }

        /// <summary>
        /// Datatable'a göre ilgili navigator buton için durum(state)
        /// değerlerinin gözden geçirildiği metod
        /// </summary>
        /// <param name="dt">DataSource'dan alınmış DataTable</param>
        protected virtual void ArrangeButtons(DataTable dt)
        {
            //eof scope'undayz
            if (RCCoreLib.Assigned(dt.ExtendedProperties["__$RCDMEOF__"]))
            {
                //Next buttonunu kapat
                DisableButton(ButtonType.Next);
                //Last buttonunu kapat
                DisableButton(ButtonType.Last);
            }

            //bof scope'undayız
            if (RCCoreLib.Assigned(dt.ExtendedProperties["__$RCDMBOF__"]))
            {
                //Prior buttonunu kapat
                DisableButton(ButtonType.Prior);
                //First buttonunu kapat
                DisableButton(ButtonType.First);
            }
        }

        #region EnableAllButtons
        /// <summary>
        /// Container hücresindeki bütün navigator butonlarını,
        /// DataSource atanmışsa enable, atanmamışsa disable hale getirir
        /// </summary>
        protected void EnableAllButtons()
        {
            // Without a data source every button, Export included, ends up disabled. Post and
            // Delete stay disabled under read-only rendering either way.
            foreach (Control button in fContainerCell.Controls)
                if (button is RCBaseNavigator.InnerButton)
                    (button as RCBaseNavigator.InnerButton).Enabled = RCCoreLib.Assigned(DataSource);
        }
        #endregion
        #endregion

        #region DesignerRoutines
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            //subscribe DataSource when relating events
            if (!DesignMode && RCCoreLib.Assigned(DataSource))
            {
                // base.OnInit builds the buttons first, so events arriving here find them. The
                // data source must implement IBindingSupportRCDS, because the as-cast otherwise
                // yields null.
                DataSource.OnStateChange += RCDataSourceStateChange;
                (DataSource as IBindingSupportRCDS).OnDataChange += RCDataSourceDataChange;
            }
        }
        #endregion
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // fClientWindow is created in the base OnInit. Event subscriptions are not kept across
            // requests, so this runs on every load.
            fClientWindow.OnCollectParameters += fClientWindow_OnCollectParameters;
        }

        void fClientWindow_OnCollectParameters(ClientWindow.ClientWindowOpener clientWindowOpener, String eventArgument)
        {

            //Eğer Container kontrol'ü package ise, package'ı al
            var container = (Dorlevel.Core.UI.IUIBusinessControlContainer)RCWEBCoreLib.GetContainerControl<Dorlevel.Core.UI.IUIBusinessControlContainer>(this);
            // Without a business container or a data source, the export request does nothing.
            if (RCCoreLib.Assigned(container) && RCCoreLib.Assigned(DataSource))
            {
                // The cast through object skips the compile-time check and throws
                // InvalidCastException unless the data source is an RCDataSource.
                ExportUtil.Export(container.Package, (RCDataSource)(object)DataSource, container.BaseNECOUI.GetType().AssemblyQualifiedName.ToString(), container.ModuleId, container.ProgramId, fClientWindow);
            }
        }

        #region Designer Methods
        [DorlevelCategory,
        DefaultValue(""),
        IDReferenceProperty(typeof(DataSourceControl)),
        Bindable(true),
        Themeable(false),
        TypeConverter(typeof(DataSourceIDConverter))]
        public String DataSourceID
        {
            // Held in a plain field, not ViewState, so it must be set on every request, as
            // declarative markup does. OnInit already needs it.
            get { return fDataSourceId; }
            set { fDataSourceId = value; }
        }
        private String fDataSourceId = "";
        #endregion
    }
}
