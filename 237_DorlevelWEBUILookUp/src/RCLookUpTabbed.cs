/*
 * Web control that builds the lookup user interface for a caller given by CallerUIName. That name
 * holds a UI name and a POPKey name joined by the property separator. OnLoad resolves the caller
 * UI and its POPS, checks that the POPKey exists and has lookups, and registers a client-side
 * window script object. It then builds either a single RCLookUpUI or a tab control with one
 * RCLookUpUI per lookup, each inside its own UpdatePanel. The registry reader must be supplied
 * through SetRegReader before OnLoad, because both the script and every lookup read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.WebUI.UltraWebTab;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Infragistics.WebUI.UltraWebGrid;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.WEB.UI.Grid;

namespace Dorlevel.WEB.UI.LookUp
{
    public class RCLookUpTabbed : WebControl, INamingContainer
    {
        /// <summary>
        /// Relative handler path that the client object receives as CONST_LUPInfPath.
        /// </summary>
        private const string CONST_LUPInfPath = "NHandlers/LookUpInfo.ashx";
        #region Properties

        #region RCLookup properties start
        
        private int fStartWidthPX = 200;
        private int fTableHeightPX = 400;
        private int fTableWidthPX = 600;
        private int fMinWidthPX = 100;
        private int fMaxWidthPX = 500;
        private int fResizerWidth = 5;

        private ushort fbuttonWidth = 22;
        private ushort fbuttonHeight = 22;

	    private uint fkeybrdTimeout=300;
        private string fCallerUIName = "";
        private int fPageSize=20; 
        private string fOwnerUpdatePanelID="";

        /// <summary>
        /// Created only when the POPKey has a lookup count other than one.
        /// </summary>
        private UltraWebTab UWT;
        private BaseNECOUI fCallerUI;
        private NECOPOPS fCallerPOPS;
        /// <summary>
        /// Filled in OnLoad from the second segment of CallerUIName.
        /// </summary>
        string LUPOPKeyName="";
        /// <summary>
        /// Recreated empty on every OnLoad, so it is null before load. Each RCLookUpUI is appended
        /// in creation order.
        /// </summary>
        private List<RCLookUpUI> fLookupList;
        private RCLookupRegReader fRegReader;

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(22)]
        public ushort ButtonWidth
        {
            get
            {
                return fbuttonWidth;
            }
            set
            {
                fbuttonWidth = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(22)]
        public ushort ButtonHeight
        {
            get
            {
                return fbuttonHeight;
            }
            set
            {
                fbuttonHeight = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(300)]
        public uint KeyBrdTimeOut
        {
            get
            {
                return fkeybrdTimeout;
            }
            set
            {
                fkeybrdTimeout = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue("")]
        public string CallerUIName
        {
            get
            {
                return fCallerUIName;
            }
            set
            {
                fCallerUIName = value; ;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(20)]
        public int PageSize
        {
            get
            {
                return fPageSize;
            }
            set
            {
                fPageSize = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(400)]
        public int TableHeightPX
        {
            get
            {
                return fTableHeightPX;
            }
            set
            {
                fTableHeightPX = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(600)]
        public int TableWidthPX
        {
            get
            {
                return fTableWidthPX;
            }
            set
            {
                fTableWidthPX = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(100)]
        public int MinWidthPX
        {
            get
            {
                return fMinWidthPX;
            }
            set
            {
                fMinWidthPX = value;

                // Raising the minimum above the current start width pushes the start width up
                // through the StartWidthPX setter, which still caps it at MaxWidthPX. For example,
                // with start 200 and max 500, setting min 300 gives start 300, while setting min
                // 600 gives start 500.
                if (fMinWidthPX > fStartWidthPX) StartWidthPX = fMinWidthPX;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(500)]
        public int MaxWidthPX
        {
            get
            {
                return fMaxWidthPX;
            }
            set
            {
                fMaxWidthPX = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(200)]
        public int StartWidthPX
        {
            get
            {
                return fStartWidthPX;
            }
            set
            {
                fStartWidthPX = value;

                // Only the upper bound is enforced here: with max 500, setting 700 stores 500.
                // Changing MaxWidthPX later does not re-clamp this value.
                if (fStartWidthPX > fMaxWidthPX) fStartWidthPX = fMaxWidthPX;
            }
        }

        [System.ComponentModel.DefaultValue(5)]
        [DorlevelCategory]
        public int ResizerWidth
        {
            get
            {
                return fResizerWidth;
            }

            set
            {
                // Zero and negative values are ignored, so the previous width stays (5 by
                // default).
                if (value > 0)
                    fResizerWidth = value;
            }
        }

        [DorlevelCategory]
        [System.ComponentModel.DefaultValue("")]
        public string OwnerUpdatePanelID
        {
            get
            {
                return fOwnerUpdatePanelID;
            }
            set
            {
                fOwnerUpdatePanelID = value; ;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public BaseNECOUI CallerUI
        {
            // Null until OnLoad resolves it from CallerUIName.
            get
            {
                return fCallerUI;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public NECOPOPS CallerPOPS
        {
            get
            {
                return fCallerPOPS;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public List<RCLookUpUI> LookupList
        {
            get
            {
                return fLookupList;
            }
        }

        /// <summary>
        /// Must be called before OnLoad; CreateJSObj and CreateRCLookUp dereference the reader
        /// without a check.
        /// </summary>
        public void SetRegReader(RCLookupRegReader reader)
        {
            fRegReader = reader;
        }

        #endregion RCLookup properties end

        #endregion

        #region Private methods
        private void CreateRCLookUp(ControlCollection Controls, POPForLookUp lookupInfo)
        {
            // Null when the registry has no tab entry for this lookup's UI name.
            RCLookupTabInfo luInfo = fRegReader.TabInfoByUIName(lookupInfo.LookUpUI);

            RCLookUpUI reclookup = new RCLookUpUI();
            reclookup.ID = "RCLookUpUI";   
            reclookup.ButtonWidth = fbuttonWidth;
            reclookup.ButtonHeight = fbuttonHeight;
            reclookup.KeyBrdTimeOut = KeyBrdTimeOut;
            reclookup.PageSize = PageSize;
            reclookup.TableHeightPX = TableHeightPX;
            reclookup.TableWidthPX = TableWidthPX;

            reclookup.MinWidthPX = MinWidthPX;
            reclookup.MaxWidthPX = MaxWidthPX;
            // A registry Splitter overrides the control's StartWidthPX when the tab info and its
            // Splitter are assigned. For example, Splitter "250" gives 250, and non-numeric text
            // throws FormatException.
            reclookup.StartWidthPX = RCCoreLib.Assigned(luInfo) && RCCoreLib.Assigned(luInfo.Splitter) ? Convert.ToInt32(luInfo.Splitter) : StartWidthPX;

            reclookup.ResizerWidth = ResizerWidth;
            reclookup.OwnerUpdatePanelID = OwnerUpdatePanelID;
            // The registry ID and the client object name let the lookup refer to the window-level
            // script object created in CreateJSObj.
            reclookup.OwnerWndRegName = fRegReader.WinRegID;
            reclookup.OwnerWndJSObjName = JSObjName();
            // The index equals the lookup's position in fLookupList, because it is read before the
            // Add: 0 for the first, 1 for the second, and so on.
            reclookup.Index = fLookupList.Count;
            reclookup.SetLookupTabInfo(luInfo);
            reclookup.LookupInfo = lookupInfo;
            fLookupList.Add(reclookup);

            UpdatePanel updPan = new UpdatePanel();
            // Each lookup gets its own UpdatePanel, added either to this control's Controls or to
            // a tab's content pane, depending on the caller.
            updPan.ContentTemplateContainer.Controls.Add(reclookup);
            Controls.Add(updPan);
        }

        private void CreateWebTabLookups()
        {
            UWT = new UltraWebTab();
            UWT.AutoPostBack = false;

            Tab fUWTab;

            // One tab per lookup of the POPKey, in list order. Each tab is keyed by its LookUpUI
            // and captioned with RCLookUpUI.LookupCaption.
            foreach (POPForLookUp lookupInfo in fCallerPOPS[LUPOPKeyName].LookUps)
            {
                fUWTab = new Tab();
                UWT.Tabs.Add(fUWTab);

                fUWTab.Key = lookupInfo.LookUpUI;
                fUWTab.Text = RCLookUpUI.LookupCaption(lookupInfo);

                if (UWT.Tabs.Count > 0)
                {
                    CreateRCLookUp(fUWTab.ContentPane.Controls, lookupInfo);
                }
            }

            this.Controls.Add(UWT);
        }
        #endregion

        #region Methods
        
        #endregion

        private string JSObjName()
        {
            // The name is the ClientID, an underscore, then "LUWinObj"; for example, ClientID
            // "ctl00_LU" gives "ctl00_LU_LUWinObj". It is used as the global script variable name
            // and in the startup script key.
            return GetClientID() + "LUWinObj";
        }

        private string GetClientID()
        {
            return (this != null) ? this.ClientID + "_" : "";
        }

        private void CreateJSObj()
        {
            // Declares a global RCLookupWin bound to the registry ID. It passes the handler path,
            // the ';' tab-info separator and the JSON key names, so the script uses the same keys
            // as the server.
            string jsCode = "var " + JSObjName() + " = new RCLookupWin('" + fRegReader.WinRegID + "');" +
                            JSObjName() + ".CONST_LUPInfPath = '" + CONST_LUPInfPath + "';" +
                            JSObjName() + ".CONST_TABINFSEP = '" + ';' + "';" +
                            JSObjName() + ".CONST_RegID = '" + RCLookupConstants.JSONKeyRegID + "';" +
                            JSObjName() + ".CONST_WinW = '" + RCLookupConstants.JSONKeyWinW + "';" +
                            JSObjName() + ".CONST_WinH = '" + RCLookupConstants.JSONKeyWinH + "';" +
                            JSObjName() + ".CONST_TABS = '" + RCLookupConstants.JSONKeyLookupTabs + "';";

            // Window events are attached only on the first request, not on postbacks.
            if (!Page.IsPostBack)
            {
                jsCode = jsCode + JSObjName() + ".AddEventsToWindow();";
            }

            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "JS", jsCode);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // View state is forced on regardless of the page setting.
            EnableViewState = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // CallerUIName must be set on the control; otherwise an RCException<RCLookUpTabbed> is
            // raised before anything is built.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fCallerUIName), typeof(RCException<RCLookUpTabbed>), "Caller UI Name not found");

            fLookupList = new List<RCLookUpUI>();

            fCallerUI = RCLookupFunctions.GetNECOUI(fCallerUIName);
            fCallerPOPS = RCLookupFunctions.GetPOPS(fCallerUI);
            
            // At least two separator-delimited segments are required, for example "UIName" + ESC +
            // "KeyName". A bare "UIName" raises an error here, before GetPOPKeyName would index
            // past the end.
            RCCoreLib.RaiseErrByCondition((fCallerUIName.Split(RCLookupConstants.PropertySeparator).Length <= 1),
                typeof(RCException<RCLookUpTabbed>), "Lookup POPKey name not found");
            LUPOPKeyName = RCLookupFunctions.GetPOPKeyName(fCallerUIName);

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(LUPOPKeyName), typeof(RCException<RCLookUpTabbed>), string.Format("{0} is not a valid popkey name", LUPOPKeyName));
            // The POPKey must be flagged UseLookUp; otherwise no controls or lookups are created.
            RCCoreLib.RaiseErrByCondition(!fCallerPOPS[LUPOPKeyName].UseLookUp, typeof(RCException<RCLookUpTabbed>), string.Format("Lookup information not found for POPKey {0}", LUPOPKeyName));

            // The script object is registered before the lookups are built, and every lookup
            // receives its name through JSObjName.
            CreateJSObj();

            // Exactly one lookup is placed directly in this control without tabs. Any other count,
            // including zero, goes through the tab control, so zero lookups produce an empty tab
            // strip.
            if (fCallerPOPS[LUPOPKeyName].LookUps.Count == 1)
            {
                CreateRCLookUp(Controls, fCallerPOPS[LUPOPKeyName].LookUps[0]);
            }
            else
            {
                CreateWebTabLookups();
            }
        }
    }
}
