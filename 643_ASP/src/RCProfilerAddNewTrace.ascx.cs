/*
 * Builds a web user control that lets a user choose trace constraints and start a trace through a
 * remote trace service. On form creation it asks a remote data-center channel for its services and
 * groups them into a tree of machines, each holding its services. It also tags the trace-item
 * check boxes and the constraint-tree nodes with values that are read back later. Selecting a node
 * in the constraint tree switches a multi-view between the services, items and user panels. On the
 * start click, four helper methods turn the current selections into flag enums and lists, each
 * with a fallback when nothing is chosen, and send them to the trace channel. The reply either
 * raises a browser alert or opens a trace detail part.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Dorlevel.Core;
using Dorlevel.Core.Common;
using Dorlevel.UIService.Core.Common.RCP;
using Dorlevel.POPS.Core.Common.RCP;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.Proxy.RCP;
using Dorlevel.Diagnostics;
using Dorlevel.DAL.Common.RCP;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.WEB;
using Dorlevel.WCF;
using Infragistics.WebUI.UltraWebTab;
using Dorlevel.Core.Serialization;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Data;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls.Expressions;
using Infragistics.WebUI.UltraWebListbar;

[DorlevelAdminCanUse]
[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPCommon_RCP_RCProfilerAddNewTrace : RCUIBusinessUserControl<RCPMasWithUserUI<RCPMasWithUserPOPS, UIRCPMasWithUserDAL>, RCPMasWithUserPOPS>,IDataFlow
{
    #region LanguageResource

    /// <summary>
    /// Resource ids for captions and texts; they are bound to controls in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource DGRP_KISIT_BILGISI = new LanguageResource(3924);//Kısıt Bilgisi
    private readonly LanguageResource DGRP_KISIT_DETAY = new LanguageResource(3928);//Kısıt Detay Sayfası
    private readonly LanguageResource NODE_SERVICES = new LanguageResource(3925);//Servisler
    private readonly LanguageResource NODE_ITEMS = new LanguageResource(3926);//İzler
    private readonly LanguageResource NODE_USER_LIST = new LanguageResource(3737);//Kullanıcı Listesi
    private readonly LanguageResource LBL_ACIKLAMA_BILGISI = new LanguageResource(4113);//Açıklama Bilgisi
    private readonly LanguageResource BTN_START_TRACE = new LanguageResource(4112);//İzlemeyi Başlat
    private readonly LanguageResource BTN_CLEAR_CONSTRAINTS = new LanguageResource(3930);//Kısıtları Sil

    #endregion

    /// <summary>
    /// Service list fetched in DoFormCreate and used while building the services tree.
    /// </summary>
    private ServiceData[] serviceTypes;
    /// <summary>
    /// The four selected fields below are overwritten by their Get methods on each start click and
    /// hold the values last sent as trace constraints.
    /// </summary>
    private ServiceType selectedServices;
    private TraceItem selectedItems;
    private List<string> selectedMachines;
    private List<short> selectedUsers;  
    
    /// <summary>
    /// Maps the selected constraint-tree node to the matching multi-view panel. A node only counts
    /// if its DataKey equals its index, as set at the end of DoFormCreate. If no node matches, the
    /// active view is left unchanged.
    /// </summary>
    private void SetMainPanel()
    {
        if (RCConstraintTree.Nodes[0].Selected == true && RCConstraintTree.Nodes[0].DataKey.Equals(0) == true)
        {
            MultiViewConstraints.ActiveViewIndex = 0;
        }
        else if (RCConstraintTree.Nodes[1].Selected == true && RCConstraintTree.Nodes[1].DataKey.Equals(1) == true)
        {
            MultiViewConstraints.ActiveViewIndex = 1;
        }
        else if (RCConstraintTree.Nodes[2].Selected == true && RCConstraintTree.Nodes[2].DataKey.Equals(2) == true)
        {
            MultiViewConstraints.ActiveViewIndex = 2;
        }
    }

    /// <summary>
    /// Syncs the panel with the selected node before opening all tree branches.
    /// </summary>
    private void ExpandTree()
    {
        SetMainPanel();
        RCConstraintTree.ExpandAll();
    }

    /// <summary>
    /// Builds a ServiceType flag set from the services tree, where top-level nodes are machines and
    /// their children carry service names in DataKey. Checking a machine marks all its children
    /// checked as a side effect, so all of that machine's services count as chosen. Each name is
    /// parsed case-insensitively and ORed in, so two checked children yield their two flags
    /// combined with |.
    /// </summary>
    private ServiceType GetSelectedServices()
    {
        selectedServices = ServiceType.None;
        ArrayList arrayList = new ArrayList();
        foreach (Node mainNode in RCServicesTree.Nodes)
        {
            if (mainNode.Level == 0 && mainNode.Nodes.Count > 0)
            {
                foreach (Node node in mainNode.Nodes)
                {
                    if (mainNode.Checked == true) node.Checked = true;
                    if (node.Checked == true) arrayList.Add(node.DataKey.ToString());
                }
            }
        }      
        if (arrayList.Count != 0 )
        {
            foreach (object i in arrayList )
            {
              selectedServices |= (ServiceType)Enum.Parse(typeof(ServiceType), i.ToString(),true);   
            }
        }
        else
        {
            // With nothing checked, the fixed value 127 is used, so an empty selection does not
            // send None.
            selectedServices = (ServiceType)127;
        }
        return selectedServices;
    }

    /// <summary>
    /// Same pattern for trace items: each selected check box Value is a TraceItem name assigned in
    /// DoFormCreate, parsed case-insensitively and ORed in. With no box selected, the fixed value
    /// 1023 is used.
    /// </summary>
    private TraceItem GetSelectedItems()
    {
        selectedItems = 0;
        ArrayList arrayList = new ArrayList();
        foreach (ListItem item in CheckBoxListItems.Items)
        {        
            if (item.Selected == true) arrayList.Add(item.Value);          
        }     
        if (arrayList.Count != 0)
        {
            foreach (object i in arrayList)
            {
                selectedItems |= (TraceItem)Enum.Parse(typeof(TraceItem), i.ToString(), true);
            }
        }
        else
        {
            selectedItems = (TraceItem)1023;
        }
        return selectedItems;
    }

    /// <summary>
    /// Collects the text of each checked machine node that has child services. If none is checked,
    /// the text of every top-level node is added, whether or not it has children.
    /// </summary>
    private List<string> GetSelectedMachines()
    {
        selectedMachines = new List<string>();
        foreach (Node nodes in RCServicesTree.Nodes)
        {
            if (nodes.Level == 0 && nodes.Nodes.Count > 0)
            {
                if (nodes.Checked == true) selectedMachines.Add(nodes.Text.ToString());
            }
        }
        if (selectedMachines.Count == 0)
        {
            foreach (Node nodes in RCServicesTree.Nodes)
            {
                selectedMachines.Add(nodes.Text.ToString());
            }
        }
        return selectedMachines;
    }

    /// <summary>
    /// Copies the short ids picked in the user selection control. When none are picked, the list
    /// holds the single value -1 instead of being empty.
    /// </summary>
    private List<short> GetSelectedUsers()
    {
        selectedUsers = new List<short>();
        short[] selected = UserSelectionCtrl.GetSelectedValues();
        for (int i = 0; i < selected.Length; i++)
        {
            short user = selected[i];
            selectedUsers.Add(user);
        }

        if (UserSelectionCtrl.GetSelectedValues().Length == 0)
        {
            selectedUsers.Add(-1);
        }
        return selectedUsers;
    }

    
    #region IRCProfilerAddNewTrace Members



    /// <summary>
    /// Attaches language resources to both group captions, the three constraint-tree node texts,
    /// the purpose label and both buttons, after the base class has run.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        this.langbagext.AddControlPropRes(this.dgrpTree, DGRP_KISIT_BILGISI, "GroupCaption");
        this.langbagext.AddControlPropRes(this.dgrpMultiView, DGRP_KISIT_DETAY, "GroupCaption");
        this.langbagext.AddObjectPropRes(this.RCConstraintTree.Nodes[0], NODE_SERVICES, "Text");
        this.langbagext.AddObjectPropRes(this.RCConstraintTree.Nodes[1], NODE_ITEMS, "Text");
        this.langbagext.AddObjectPropRes(this.RCConstraintTree.Nodes[2], NODE_USER_LIST, "Text");
        this.langbagext.AddObjectPropRes(this.lblPurpose, LBL_ACIKLAMA_BILGISI, "Text");
        this.langbagext.AddObjectPropRes(this.btnStartTrace, BTN_START_TRACE, "Text");
        this.langbagext.AddObjectPropRes(this.btnClearConstraints, BTN_CLEAR_CONSTRAINTS, "Text");
    }


    #endregion


    protected override void DoFormCreate (object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Fetches the service list from the remote data-center channel using the current logon.
        serviceTypes = Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetServices(LogonDetail);

        // First pass: one top-level node per distinct machine name. The first node is added
        // directly, then the existence check below finds it and skips a second add. Later machines
        // are added only if no node with the same text exists.
        foreach (ServiceData sd in serviceTypes) 
        { 
            Node mName = new Node();
            mName.Text = sd.GetConfig().Machine;
            mName.DataKey = sd.GetConfig().Machine;
            if (RCServicesTree.Nodes.Count == 0)
            {
                this.RCServicesTree.Nodes.Add(mName);
                mName.ShowExpand = true;
            }

            for(int i = 0; i < RCServicesTree.Nodes.Count ; i++)             
            {
                this.RCServicesTree.Nodes[i].ShowExpand = true;
            } 
            List<Node> rcRNode = new List<Node>();
            bool machineExists = false;
            foreach (Node rcrNode in RCServicesTree.Nodes)
            {
                if (rcrNode.Text.Equals(mName.Text) == true)
                   machineExists = true;
            }
            if (machineExists == false)
                rcRNode.Add(mName);
            rcRNode.ForEach(x => this.RCServicesTree.Nodes.Add(x));
        }
        
        // Second pass: under each machine node, adds a child per service on that machine. The
        // child shows the service caption and keeps the service name as DataKey, which
        // GetSelectedServices parses.
        foreach (Node regNode in RCServicesTree.Nodes)
        {
            foreach (ServiceData sd in serviceTypes)
            {
                if (regNode.Text.Equals(sd.GetConfig().Machine))
                {
                    Node sName = new Node();
                    sName.Text = sd.CaptionResource.Caption;
                    sName.DataKey = sd.ServiceName.ToString();
                    regNode.Nodes.Add(sName);
                }                          
            }
        }

        // Check box values are set to TraceItem names so GetSelectedItems can parse them back;
        // this needs the list to already hold at least ten items in this order.
        CheckBoxListItems.Items[0].Value = TraceItem.CommandText.ToString();
        CheckBoxListItems.Items[1].Value = TraceItem.ObjectEvent.ToString();
        CheckBoxListItems.Items[2].Value = TraceItem.ObjectMethod.ToString();
        CheckBoxListItems.Items[3].Value = TraceItem.CustomInfo.ToString();
        CheckBoxListItems.Items[4].Value = TraceItem.WCF.ToString();
        CheckBoxListItems.Items[5].Value = TraceItem.WF.ToString();
        CheckBoxListItems.Items[6].Value = TraceItem.Caching.ToString();
        CheckBoxListItems.Items[7].Value = TraceItem.AJM.ToString();
        CheckBoxListItems.Items[8].Value = TraceItem.Report.ToString();
        CheckBoxListItems.Items[9].Value = TraceItem.Exception.ToString();

        // Starts on the first constraint node and gives each node the DataKey that SetMainPanel
        // checks.
        RCConstraintTree.Nodes[0].Selected = true;
        RCConstraintTree.Nodes[0].DataKey = 0;
        RCConstraintTree.Nodes[1].DataKey = 1;
        RCConstraintTree.Nodes[2].DataKey = 2;
    }

    

    protected void btnStartTrace_Click(object sender, EventArgs e)
    {
        // Reads all four constraint sets from the current UI before building the request.
        selectedServices = GetSelectedServices();
        selectedItems = GetSelectedItems();
        selectedMachines = GetSelectedMachines();
        selectedUsers = GetSelectedUsers();

        TraceConstraints traceConstraints = new TraceConstraints(selectedServices, selectedItems, selectedMachines, selectedUsers);
        // The factory is disposed in the finally block even if StartTrace throws; the exception
        // then propagates.
        TraceCenterFactory factory = TraceCenterFactory.CreateInstance();
        string traceResult;  
        try
        {
            traceResult = factory.Channel.StartTrace(LogonDetail, RCTextPurpose.Text, traceConstraints);
        }
        finally
        {
            if (factory != null) factory.Dispose();
        }

        // The reply is a serialized object array. Element 0 is the trace id as text, element 1 is
        // a flag, and element 2 is a message that is read only when the flag is true.
        object[] traceResultArray = (object[])RCSerialization.DeSerializeObject(null, traceResult);
        Guid traceId = new Guid(traceResultArray[0].ToString());


        // On a true flag no detail part opens: item selections are cleared and the message is
        // shown in a browser alert. Serializing the message to JSON turns it into a quoted,
        // escaped script string.
        if ((bool)traceResultArray[1] == true)
        {
            string message = "";
            message = ((string)traceResultArray[2]).ToString();
            CheckBoxListItems.ClearSelection(); 
            ScriptManager.RegisterStartupScript(PNL, typeof(Panel), "warning", "alert(" + new JavaScriptSerializer().Serialize(message) + ");", true);         
        }
        else
        {
            if ((bool)traceResultArray[1] == false)
            {
                // Otherwise the detail part gets seven values looked up by trace id, ending with
                // the string dpartAddNewTrace.
                object[] values = new object[7] { 
                   UIObject.GetDescription(traceId),
                   UIObject.GetUserNameSurname(traceId), 
                   UIObject.GetStartTime(traceId),
                   UIObject.GetStopTime(traceId),
                   traceId,
                   UIObject.GetStatus(traceId),                       
                   "dpartAddNewTrace" };
                ActiveDPartManager.ActivateDPart("dpartViewTraceDetail", values);
            }
        }
    }

    /// <summary>
    /// Keeps the visible panel in step with the tree selection.
    /// </summary>
    protected void RCConstraintTree_NodeSelectionChanged(object sender, WebTreeNodeEventArgs e)
    {
        SetMainPanel();
    }

    /// <summary>
    /// Resets the service and item fields and clears the item check boxes. The machine and user
    /// lists are rebuilt from the UI and then emptied.
    /// </summary>
    protected void btnClearConstraints_Click(object sender, EventArgs e)
    {
        selectedServices = ServiceType.None;
        CheckBoxListItems.ClearSelection();
        selectedItems = 0;
        GetSelectedMachines().Clear();
        GetSelectedUsers().Clear();
        short[] selected = UserSelectionCtrl.GetSelectedValues();
        selected = null;
    }

    protected void RCConstraintTree_NodeClicked(object sender, WebTreeNodeEventArgs e)
    {
    }

    #region IDataFlow Members

    /// <summary>
    /// Builds the flow entries for part navigation from fixed resource ids; one top-level entry has
    /// a child entry.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> r = new List<PFVData>();
        r.Add(new PFVData(new LanguageResource(3974))); //Trace
        PFVData d = new PFVData(new LanguageResource(3975));//Yeni
        r.Add(d);
        d.Childs.Add(new PFVData(new LanguageResource(3976)));
        PFVData f = new PFVData(new LanguageResource(3977));//Göster
        f.Childs.Add(new PFVData(new LanguageResource(3978)));
        r.Add(new PFVData(new LanguageResource(3979)));
        r.Add(new PFVData(new LanguageResource(3980)));


        return r;
    }

    #endregion
   
}
