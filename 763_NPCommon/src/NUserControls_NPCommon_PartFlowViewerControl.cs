/*
 * Keeps an entry-point part id in ViewState, set by SetData and read back by GetData. When the
 * flow viewer collects data, the handler looks that part up in ActiveDPartManager, copies its
 * caption and description onto the group, and appends its flow list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;

public class NUserControls_NPCommon_PartFlowViewerControl : Dorlevel.WEB.UI.RCUserControl, IDualDataProcess
{
     #region Properties

    #region Controls

    protected PageFlowViewer PartFlowViewer;
    protected DGroup DGPartFlowViewer;

    #endregion

    #region Properties
    new protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

   

    /// <summary>
    /// ViewState keeps the id across postbacks; it is null until SetData runs.
    /// </summary>
    private string fActiveDPartID
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveDPartID"); }
        set { ViewState["ActiveDPartID"] = value; }
    }

    #endregion

    #endregion

    #region Page

    protected void Page_Load(object sender, EventArgs e)
    {
    }

   
    #endregion
    


    #region IDualDataProcess implementation


    protected void PartFlowViewer_OnCollectData(List<PFVData> htvDataList)
    {
        // With no id or no matching part, the list stays unchanged and the group keeps its
        // previous text.
        if (fActiveDPartID != null)
        {
            RCDPartControl entrypointPart = ActiveDPartManager.FindDPart(fActiveDPartID);
            if (entrypointPart != null)
            {
                DGPartFlowViewer.Description = entrypointPart.Description;
                DGPartFlowViewer.GroupCaption = entrypointPart.Caption;

                List<PFVData> lstPfv = entrypointPart.GetDPartFlowList();
                // A null list is skipped because AddRange throws on null.
                if (lstPfv != null) htvDataList.AddRange(lstPfv);
            }
        }
    }

    public void SetData(params object[] partData)
    {
        // Only the first argument is used; an empty array throws IndexOutOfRangeException.
        fActiveDPartID = partData[0].ToString();
    }

    public List<PFVData> GetDPartFlowList()
    {
        return null;
    }

    public object GetData(string dataKey)
    {
        // dataKey is ignored, so every key returns the stored id.
        return fActiveDPartID;
    }

    #endregion
}
