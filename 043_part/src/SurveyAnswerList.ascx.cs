/*
 * Lists survey answer records for one master key, keeping that key and an optional answer-record
 * key in hidden fields so they survive postbacks. SetData receives a guid and these keys from the
 * host, and GetData hands the master key back. On activation the data source gets the guid and
 * processor type, moves to the last record, filters on the master key and then, if an answer key
 * is set, moves to that record. Before each invoke and member collection, handlers add the member
 * name the processor works on.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;


[BWFModule(42)]
[BWFProgram(64)]
public partial class NUserControls_NPTemelSet_CRM_SurveyAnswerList : RCDataUserControl<CRMAnkCevapTraUI, CRMAnkCevapTraPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    /// <summary>
    /// Set only by SetData from its first element and copied to ROPGuid on activation, so SetData
    /// must run before activation for the guid to apply.
    /// </summary>
    private string fguid;

    #region IDataProcess Members
    /// <summary>
    /// Zero means no master filter is applied.
    /// </summary>
    private int ActiveCevapMasInckeyNo
    {
        get { return Convert.ToInt32(hdnCevapMasInckeyNo.Value); }
        set { hdnCevapMasInckeyNo.Value = value.ToString(); }
    }

    /// <summary>
    /// Zero means no specific answer record is navigated to.
    /// </summary>
    private int ActiveCevapTraInckeyNo
    {
        get { return Convert.ToInt32(hdnCevapTraInckeyNo.Value); }
        set { hdnCevapTraInckeyNo.Value = value.ToString(); }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ((BaseRCDataSource)this.ActiveDataSource).OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
        this.ActiveDataSource.OnCollectActiveMembers += ActiveDataSource_OnCollectActiveMembers;
        this.ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
        
        this.ActiveDataSource.ROPCacheDuration = 10000;
    }

    /// <summary>
    /// Hashtable.Add throws if the key is already present, so allParams must not yet hold
    /// MemberName.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "CRMANKCEVAPTRA");
    }

    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("CRMANKCEVAPTRA");
    }

    void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
    }

    /// <summary>
    /// ROPGuid and the processor type are set before Navigate so that the first fetch already uses
    /// them.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        ((BaseRCDataSource)this.ActiveDataSource).ROPGuid = fguid;
        this.ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.CRM.SurveyAnswerProcessor, RCBusiness";

        ((BaseRCDataSource)this.ActiveDataSource).Navigate(DBNavigation.Last);
        DoSurveyAnswerNavigate();
    }

    private void DoSurveyAnswerNavigate()
    {
        InitDataSourceFilters();

        if (ActiveCevapTraInckeyNo != 0)
        {
            NavigateCurrentSurveyAnswer();
        }
    }

    private void NavigateCurrentSurveyAnswer()
    {
        ((BaseRCDataSource)this.ActiveDataSource).Navigate(DBNavigation.Last, new object[] { ActiveCevapTraInckeyNo });
    }

    /// <summary>
    /// Filters are cleared first so a filter from an earlier master key does not linger once the
    /// key becomes zero; for key 5 the condition is ANKCEVMASINCKEYNO = 5.
    /// </summary>
    private void InitDataSourceFilters()
    {
        ((BaseRCDataSource)this.ActiveDataSource).Filters = null;


        if (ActiveCevapMasInckeyNo != 0)
            ((BaseRCDataSource)this.ActiveDataSource).Filters = new SQLCondition("ANKCEVMASINCKEYNO", SQLOperator.Equal, ActiveCevapMasInckeyNo);
    }
    #endregion

    #region IDataFlow Members
    /// <summary>
    /// Expects at least two elements, because index 1 is read unchecked; {"g", 7} gives master 7
    /// and answer 0, while {"g", 7, 12} gives answer 12.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.Assigned(partData))
        {
            if (RCCoreLib.Assigned(partData[0]))
                fguid = partData[0].ToString();

            if (RCCoreLib.Assigned(partData[1]))
            {
                ActiveCevapMasInckeyNo = Convert.ToInt32(partData[1]);
                InitDataSourceFilters();
            }
            ActiveCevapTraInckeyNo = partData.Length == 3 ? Convert.ToInt32(partData[2]) : 0;
        }
    }
    public List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        return new List<Dorlevel.WEB.UI.Common.PFVData>();
    }
    /// <summary>
    /// The key is matched case-insensitively; any other key returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CevapMasIncKeyNo", StringComparison.InvariantCultureIgnoreCase))
        {
            return ActiveCevapMasInckeyNo;
        }
        return null;
    }
    #endregion
}
