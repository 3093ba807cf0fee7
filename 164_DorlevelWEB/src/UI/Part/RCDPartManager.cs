/*
 * Hosts RCDPartControl views in a MultiView, shows one at a time and keeps a ViewState history of
 * shown parts for stepping back and forward. Every activation runs through InnerActivateDPart,
 * which hands data to the part, switches the view (raising OnDPartActivate) and then trims and
 * extends the history; SelectDPartByIndex marks an entry active first so that re-activation leaves
 * the history unchanged. On each load the part to show comes from posted pass data, the stored
 * ActiveDPartID or the first view needing no data. On the first request, keys of nested business
 * containers go to the data center service in one call and the values stay in ViewState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Resource.Common;
using Dorlevel.WCF;
using Dorlevel.WEB;
using static Dorlevel.Core.RCCoreLib;

namespace Dorlevel.WEB.UI.Part
{
    [ToolboxData("<{0}:RCDPartManager runat=server ></{0}:RCDPartManager>"),
     ToolboxItem(true),
     RCDesc(0, "Dorlevel DPart Manager")]
    public class RCDPartManager : CompositeControl, IBehaviourDataManagement, ICollectBehaviourData, IAsyncNavigate
    {
        /// <summary>
        /// The views reach the control tree only inside the wrapper panel built in OnInit, and only
        /// when at least one view exists.
        /// </summary>
        MultiView fMultiView = new MultiView();
        const string HISTORY_ID = "BrowsedDParts";
        /// <summary>
        /// Backing delegate for the public OnDPartActivate event; invoked from
        /// fMultiView_ActiveViewChanged with the new part's ID.
        /// </summary>
        private event OnDPartActivate fOnDPartActivate;

        /// <summary>
        /// Part activated during the current request; as a plain field it is null on any request
        /// where no activation has run yet, unlike ActiveDPartID, which lives in ViewState.
        /// </summary>
        RCDPartControl fActiveDPart;

        /// <summary>
        /// Data goes to the part as property values only when isPropValues is true and dpartData is
        /// assigned, taking dpartData[0] as a PropertyParam[]; otherwise SetData receives the whole
        /// array. If the active history entry already names this part, the method returns after
        /// switching the view, so that entry keeps the data it was first recorded with. Otherwise
        /// entries after the active one are dropped and a new entry is appended, like a browser
        /// history: with [A, B, C] and B active, activating D gives [A, B, D].
        /// </summary>
        private void InnerActivateDPart(RCDPartControl dPart, bool isPropValues, bool setData, params object[] dpartData)
        {
            ActiveDPartID = dPart.ID;
            // Set before SetActiveView because the ActiveViewChanged handler reads
            // fActiveDPart.ID.
            fActiveDPart = dPart;

            if (setData)
            {
                if (RCCoreLib.Assigned(dpartData) && isPropValues != false)
                    fActiveDPart.SetControlPropertyValues(dpartData[0] as PropertyParam[]);
                else
                    fActiveDPart.SetData(dpartData);
            }

            fMultiView.SetActiveView(dPart);

            int hIndex = GetActiveDPartHistoryItemIndex();
            // This is the path taken by SelectDPartByIndex, which marks the target entry active
            // before activating it, so stepping back or forward adds no entries.
            if (hIndex != -1 && BrowsedDParts[hIndex].PartId.Equals(ActiveDPartID))
                return;

            if (hIndex != -1)
            {
                // The count is everything after hIndex: with 5 entries and hIndex 2, it removes 2
                // entries starting at index 3.
                if (hIndex != BrowsedDParts.Count - 1)  // if is not last element
                    BrowsedDParts.RemoveRange(hIndex + 1, BrowsedDParts.Count - hIndex - 1);

                BrowsedDParts[hIndex].IsActive = false;
            }

            // The new entry is also kept in fLastHistoryItem for CollectBehaviourData; that field
            // is set only when an entry is added.
            if (setData)
                fLastHistoryItem = new DPartHistoryItem(ActiveDPartID, dpartData, true);
            else
                fLastHistoryItem = new DPartHistoryItem(ActiveDPartID, true);

            // The list is changed in place, so it is then assigned back through the ViewState
            // indexer, which marks the ViewState item dirty so the changed list is saved with the
            // page.
            BrowsedDParts.Add(fLastHistoryItem);

            // Refresh
            BrowsedDParts = BrowsedDParts;
        }

        /// <summary>
        /// Lazily filtered sequence of entries flagged IsActive; nothing is evaluated until it is
        /// enumerated.
        /// </summary>
        private IEnumerable<DPartHistoryItem> GetActiveDParts()
        {
            IEnumerable<DPartHistoryItem> dPartHistoryList = BrowsedDParts.Cast<DPartHistoryItem>().Where
            (
                delegate(DPartHistoryItem p)
                {
                    return p.IsActive;
                }
            );

            return dPartHistoryList;
        }

        /// <summary>
        /// Clears IsActive on all entries; SelectDPartByIndex calls it before flagging its chosen
        /// entry, so exactly one entry is active afterwards on that path.
        /// </summary>
        private void SelAllIsActivePropFalse()
        {
            for (int i = 0; i < BrowsedDParts.Count; i++)
            {
                BrowsedDParts[i].IsActive = false;
            }
            // A List problem 
            BrowsedDParts = BrowsedDParts;
        }

        /// <summary>
        /// Returns the first entry flagged IsActive, or null when none is.
        /// </summary>
        private DPartHistoryItem GetActiveDPartHistoryItem()
        {
            if (RCCoreLib.Assigned(BrowsedDParts))
            {
                IEnumerable<DPartHistoryItem> dPartHistoryList = BrowsedDParts.Cast<DPartHistoryItem>().Where
                (
	                delegate(DPartHistoryItem p)
	                {
		                return p.IsActive;
	                }
                );

                // Count() and First() each enumerate the filter, so the list is scanned twice.
                if (dPartHistoryList.Count() > 0)
                    return dPartHistoryList.First();
            }

            return null;
        }

        /// <summary>
        /// Precedence: on the first request, pass data posted for this manager wins; then the
        /// stored ActiveDPartID; then the first non-system view that needs no data and whose
        /// display condition holds. When none qualifies, no part is activated here.
        /// </summary>
        private void DetermineActiveDPart()
        {
            if(!Page.IsPostBack && SeekDPartPassData())
                return;

            // Try active default part
            if (RCCoreLib.Assigned(ActiveDPartID))
            {
                ActivateDPart(ActiveDPartID);
                return;
            }

            // Cast throws InvalidCastException if any view is not an RCDPartControl.
            IEnumerable<RCDPartControl> unReqDataDparts =
                    fMultiView.Views.Cast<RCDPartControl>().Where(delegate(RCDPartControl p)
                    {
                        return !p.IsSystem && !p.RequiredData && p.CheckDisplayCondition();
                    });

            if (unReqDataDparts.Count() > 0)
            {
                ActivateDPart(unReqDataDparts.First());
                return;
            }
        }

        /// <summary>
        /// Searches the page's posted parameters for a DPartPassData whose ManagerId matches this
        /// control's ID ignoring case, and activates the named part with its data. Hashtable order
        /// is unspecified, so when several entries target this manager, which one wins is not
        /// fixed. Returns false when nothing was posted or nothing matches.
        /// </summary>
        private bool SeekDPartPassData()
        {
            Hashtable postParams = RCWEBCoreLib.AsRCPage(Page).PostParameters;
            if(RCCoreLib.NotAssigned(postParams))
                return false;

            foreach (DictionaryEntry item in postParams)
            {
                if(item.Value is DPartPassData)
                {
                    DPartPassData ppd = item.Value as DPartPassData;
                    if (ppd.ManagerId.Equals(ID, StringComparison.InvariantCultureIgnoreCase))
                    {
                        ActivateDPart(ppd.PartId, ppd.PartData);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Picks the overload that matches how InnerActivateDPart recorded the data: the
        /// PropertyParam[] overloads store a one-element array holding the PropertyParam[], so that
        /// shape is replayed through the property-value path; any other array goes to SetData, and
        /// no data means a plain activation.
        /// </summary>
        private void ActivateByHistoryItem(DPartHistoryItem dp)
        {
            object[] partData = dp.PartData;
            if (RCCoreLib.NotAssigned(partData))
                ActivateDPart(dp.PartId);
            else if (partData.Length == 1 && partData[0] is PropertyParam[])
                ActivateDPart(dp.PartId, (PropertyParam[])partData[0]);
            else
                ActivateDPart(dp.PartId, partData);
        }

        DPartHistoryItem fLastHistoryItem;

        /// <summary>
        /// Forwards the active part's ID to OnDPartActivate subscribers when the MultiView reports
        /// a view change.
        /// </summary>
        private void fMultiView_ActiveViewChanged(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(fOnDPartActivate))
            {
                fOnDPartActivate(fActiveDPart.ID);
            }
        }

        #region Business Container Operations

        /// <summary>
        /// Maps ContainerDataKey hash codes to ContainerDataValue objects; kept in ViewState so
        /// values fetched on the first request stay available on postbacks. Null until
        /// CollectContainersData succeeds.
        /// </summary>
        Hashtable ContainerDataList
        {
            get { return this.ViewState.GetValue<Hashtable>("ContainerDataList", null); }
            set { this.ViewState["ContainerDataList"] = value; }
        }

        /// <summary>
        /// Builds the lookup key from the container's LogonDetail, ModuleId and ProgramId;
        /// GetContainerDataValue rebuilds the same key to find a value, so both sides rely on equal
        /// fields giving the same hash code.
        /// </summary>
        private ContainerDataKey GetNewCDK(IBusinessControlContainer item)
        {
            ContainerDataKey cdk = new ContainerDataKey();
            {
                cdk.LogonDetail = item.LogonDetail;
                cdk.ModuleId = item.ModuleId;
                cdk.ProgramId = item.ProgramId;
            }

            return cdk;
        }

        /// <summary>
        /// Depth-first walk that adds a key for the starting control and every descendant
        /// implementing IBusinessControlContainer, in tree order, so one view can contribute
        /// several keys.
        /// </summary>
        private void CollectInnerData(Control ctrl, List<ContainerDataKey> list)
        {
            if (ctrl is IBusinessControlContainer)
            {
                list.Add(GetNewCDK(ctrl as IBusinessControlContainer));
            }

            if (!ctrl.HasControls())
                return;

            foreach (Control innerCtrl in ctrl.Controls)
                CollectInnerData(innerCtrl, list);
        }

        private void CollectContainersData()
        {
            using (new BeforeAfterTrace(Page, "CollectContainersData", "RCDPartManager"))
            {
                // Cleared first so an empty or invalid fetch leaves no stale values.
                ContainerDataList = null;

                // Only non-system views whose ControlContainer implements
                // IBusinessControlContainer are used; Cast throws if any view is not an
                // RCDPartASCX.
                IEnumerable<IBusinessControlContainer> bccList =
                       fMultiView.Views.Cast<RCDPartASCX>().Where(p => !p.IsSystem && 
                                    p != null && p.ControlContainer is IBusinessControlContainer).
                        Select(c=> c.ControlContainer as IBusinessControlContainer);

                if (bccList.Count() == 0)
                    return;

                List<ContainerDataKey> keys = new List<ContainerDataKey>();

                foreach (IBusinessControlContainer item in bccList)
                    CollectInnerData(item.ControlObject as Control, keys);

                ContainerDataKey[] cdkey = keys.ToArray();
                // One service call for all keys; the loop below pairs results with keys by
                // position, taking cdValue[i] as the value for cdkey[i].
                ContainerDataValue[] cdValue = ChannelFactoryCache.DataCenter.Channel.GetContainerData(cdkey);

                if (!RCCoreLib.ValidArray(cdValue))
                    return;

                Hashtable ht = new Hashtable();
                // A later key with the same hash code overwrites an earlier one in the table.
                for(int i = 0 ; i < cdkey.Length ; i++)
                    ht[cdkey[i].GetHashCode()] = cdValue[i];

                ContainerDataList = ht;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Builds the control tree here and sets ChildControlsCreated so CreateChildControls does
        /// not rebuild it later. With no views nothing is added to Controls.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            fMultiView.ActiveViewChanged += new EventHandler(fMultiView_ActiveViewChanged);

            EnsureChildControls();

            // The MultiView is wrapped in a panel whose default button is a hidden button whose
            // onclick only returns, so pressing Enter inside a part goes to that button instead of
            // submitting through another default button on the page.
            if (fMultiView.Views.Count > 0)
            {
                // default Button ... 
                Panel panelDPartM = new Panel();
                {
                    panelDPartM.ID = ID + "__panelDPartM";
                }

                Button btnDPartM = new Button();
                {
                    btnDPartM.ID = ID + "__btnDPartM";
                    btnDPartM.CausesValidation = false;
                    btnDPartM.UseSubmitBehavior = false;

                    btnDPartM.Attributes.Add("onclick", "return");
                    btnDPartM.Style.Add("display", "none");

                    panelDPartM.DefaultButton = btnDPartM.ID;
                }

                panelDPartM.Controls.Add(fMultiView);
                panelDPartM.Controls.Add(btnDPartM);

                Controls.Add(panelDPartM);
            }

            ChildControlsCreated = true;

            // Change auto description ...
            LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this);
            // Attaches language resource 3763 to the Description property of the last view only.
            if (fMultiView.Views.Count > 0)
                lbe.AddControlPropRes(fMultiView.Views[fMultiView.Views.Count - 1],
                new LanguageResource(3763), "Description");
        }

        /// <summary>
        /// Container data is fetched only on the first request and read from ViewState afterwards;
        /// the active part is chosen again on every request, after navigate events are registered.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //for behaviour
            RCWEBCoreLib.RegisterNavigateEvents(this);

            if (!Page.IsPostBack)
                CollectContainersData();

            DetermineActiveDPart();
        }

        /// <summary>
        /// Hands the entry added during this request to the navigation data under this control's
        /// UniqueID; AsyncNavigate reads it back under the same keys and re-activates that part.
        /// </summary>
        void ICollectBehaviourData.CollectBehaviourData(object sender, NavigateDataEventArgs e)
        {
            if (RCCoreLib.Assigned(fLastHistoryItem))
                e.AddData(UniqueID, "fLastHistoryItem", fLastHistoryItem);
        }

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            DPartHistoryItem pL = e.GetData(UniqueID, "fLastHistoryItem") as DPartHistoryItem;

            if (RCCoreLib.NotAssigned(pL))
                return;

            ActivateByHistoryItem(pL);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stored in ViewState so the choice survives postbacks; DetermineActiveDPart activates it
        /// when no pass data applies, and ActivateDPart(string) reports an error if no view has
        /// this ID.
        /// </summary>
        [DefaultValue(""),
         DorlevelCategory(),
         IDReferenceProperty(typeof(RCDPartControl))]
        public string ActiveDPartID
        {
            get { return this.ViewState.GetValue<string>("ActiveDPartID"); }
            set { this.ViewState["ActiveDPartID"] = value; }
        }

        [Browsable(false)]
        public RCDPartControl ActiveDPartControl
        {
            get { return fActiveDPart; }
        }

        /// <summary>
        /// Gets reference to PageView( S) that's contained in DPartList MultiView.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(false),
        NotifyParentProperty(true),
        DorlevelCategory()]
        public MultiView DPartList
        {
            get { return fMultiView; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Position of the first active entry in the history, or -1 when none is active.
        /// </summary>
        public int GetActiveDPartHistoryItemIndex()
        {
            DPartHistoryItem dpHisIt = GetActiveDPartHistoryItem();

            if (!RCCoreLib.Assigned(BrowsedDParts) || !RCCoreLib.Assigned(dpHisIt))
                return -1;

            return BrowsedDParts.IndexOf(dpHisIt);
        }

        /// <summary>
        /// Moves on only when an entry exists after the active one: with [A, B, C] and B active, C
        /// is selected, while with C active nothing happens.
        /// </summary>
        public void ActivateNextDPart()
        {
            if (RCCoreLib.Assigned(BrowsedDParts))
            {
                int index = GetActiveDPartHistoryItemIndex();

                if (index != -1 && BrowsedDParts.Count -1 > index)
                {
                    SelectDPartByIndex(index + 1);
                }
            }
        }

        /// <summary>
        /// Reports an error through RaiseErr for an index outside 0..Count-1. Flags only the chosen
        /// entry active, then activates it; since that entry is now active, InnerActivateDPart
        /// leaves the history order intact.
        /// </summary>
        public void SelectDPartByIndex(int index)
        {
            if ((index >= BrowsedDParts.Count) || (index < 0))
                RaiseErr(this, typeof(RCException<RCDPartManager>), TextResource.CouldNotFound("dpart.index( " + index.ToString() + " )"));

            #region Set all IsActive property to false
            // Set all IsActive property to false
            SelAllIsActivePropFalse();

            // index de bulunan set edilsin
            BrowsedDParts[index].IsActive = true;

            // A List problem 
            BrowsedDParts = BrowsedDParts;
            #endregion

            // Aktive et
            DPartHistoryItem dph = BrowsedDParts[index];
            ActivateByHistoryItem(dph);
        }

        /// <summary>
        /// With [A, B, C] and B active, A is selected; at index 0 or with no active entry nothing
        /// happens.
        /// </summary>
        public void ActivatePreviousDPart()
        {
            if (RCCoreLib.Assigned(BrowsedDParts))
            {
                int index = GetActiveDPartHistoryItemIndex();

                if (index > 0)
                {
                    SelectDPartByIndex(index-1);
                }
            }
        }

        /// <summary>
        /// Unlike the overloads that take data, this one checks that the ID names a view before
        /// activating.
        /// </summary>
        public void ActivateDPart(string dPartID)
        {
            RCDPartControl rcDPC = FindDPart(dPartID);

            RaiseErrByCondition(RCCoreLib.NotAssigned(rcDPC), this, typeof(RCException<RCDPartManager>),
                                TextResource.CouldNotFound("dpart ( DPartID : " + dPartID + " )"));
            
            ActivateDPart(rcDPC);
        }

        public void ActivateDPart(string dPartID, params object[] dpartData)
        {
            InnerActivateDPart(FindDPart(dPartID), false, true, dpartData);
        }

        /// <summary>
        /// The PropertyParam[] is wrapped in a one-element object array, the shape
        /// ActivateByHistoryItem recognises when replaying history.
        /// </summary>
        public void ActivateDPart(string dPartID, PropertyParam[] propertyParams)
        {
            InnerActivateDPart(FindDPart(dPartID), true, true, new[] { (object)propertyParams });
        }

        // For System DPart

        public void ActivateDPart(RCDPartControl dpartControl)
        {
            // No data is set on the part, and the new history entry records none.
            InnerActivateDPart(dpartControl, false, false, null);
        }

        public void ActivateDPart(RCDPartControl dpartControl, params object[] dpartData)
        {
            InnerActivateDPart(dpartControl, false, true, dpartData);
        }

        /// <summary>
        /// Same as the PropertyParam[] overload by ID, but takes the control itself.
        /// </summary>
        public void ActiveDPart(RCDPartControl dpartControl, PropertyParam[] propertyParams)
        {
            InnerActivateDPart(dpartControl, true, true, new[] { (object)propertyParams });
        }

        /// <summary>
        /// Reads from the part activated during this request; fActiveDPart is null before any
        /// activation.
        /// </summary>
        public object GetActiveDPartData(string dataKey)
        {
            return fActiveDPart.GetData(dataKey);
        }

        public bool CheckDisplayCondition(string dPartID)
        {
            RCDPartControl rcDPC = FindDPart(dPartID);
            if (RCCoreLib.NotAssigned(rcDPC))
                return false;

            return rcDPC.CheckDisplayCondition();
        }

        /// <summary>
        /// IDs match exactly and case-sensitively; returns the first match or null.
        /// </summary>
        public RCDPartControl FindDPart(string dPartID)
        {
            IEnumerable<RCDPartControl> returnDPart = fMultiView.Views.Cast<RCDPartControl>().Where
            (
	            delegate(RCDPartControl p)
	            {
		            return p.ID.Equals(dPartID);
	            }
            );

            if (returnDPart.Count() > 0)
                return returnDPart.First();

            return null;
        }

        #endregion

        #region Other Properties

        /// <summary>
        /// The DPart activation event.
        /// </summary>
        [Browsable(true),
         DorlevelCategory()]
        public event OnDPartActivate OnDPartActivate
        {
            add
            {
                fOnDPartActivate += value;
            }

            remove
            {
                fOnDPartActivate -= value;
            }
        }

        /// <summary>
        /// Never returns null: a missing list is created and stored in ViewState first, so the
        /// Assigned checks on it always pass.
        /// </summary>
        public List<DPartHistoryItem> BrowsedDParts
        {
            get
            {
                if (!RCCoreLib.Assigned(this.ViewState.GetValue<List<DPartHistoryItem>>(HISTORY_ID)))
                    this.ViewState[HISTORY_ID] = new List<DPartHistoryItem>();

                return this.ViewState.GetValue<List<DPartHistoryItem>>(HISTORY_ID);
            }

            set { this.ViewState[HISTORY_ID] = value; }
        }

        /// <summary>
        /// Null when no container data was loaded or no value sits under the container's key.
        /// </summary>
        public ContainerDataValue GetContainerDataValue(IBusinessControlContainer bcc)
        {
            if (RCCoreLib.Assigned(ContainerDataList))
                return ContainerDataList[GetNewCDK(bcc).GetHashCode()] as ContainerDataValue;

            return null;
        }

        #endregion

        #region Static & Factory Methods

        /// <summary>
        /// Walks up the parent chain and returns the nearest ancestor whose type is exactly
        /// RCDPartManager; subclasses do not match.
        /// </summary>
        public static RCDPartManager FindDPartManager(Control ctrl)
        {
            for (Control ctrlParent = ctrl.Parent; RCCoreLib.Assigned(ctrlParent); ctrlParent = ctrlParent.Parent)
            {
                if (ctrlParent.GetType().Equals(typeof(RCDPartManager)))
                    return ctrlParent as RCDPartManager;
            }

            return null;
        }

        /// <summary>
        /// Same lookup, but reports an error through RaiseErr when no manager encloses the control.
        /// </summary>
        public static RCDPartManager ActiveDPartManager(Control ctrl)
        {
            RCDPartManager resDPM = FindDPartManager(ctrl);

            if (RCCoreLib.NotAssigned(resDPM))
                RaiseErr(null, typeof(RCException<RCUserControl>), TextResource.CouldNotFound("RCDPartManager"));

            return resDPM;
        }

        #endregion
    }
}
