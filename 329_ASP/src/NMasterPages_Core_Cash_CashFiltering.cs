/*
 * Base class for the cash filter master: it declares the control fields the derived class fills
 * and restricts the cash master code editor's lookups by branch. A page supplies the branch by
 * handling OnGettingBranchId. On every load the class subscribes to the editor's OnLookUpFilter,
 * and that handler returns CashMasterCodeBranchFilter. When a subscriber exists, the filter is
 * SUBE_KODU equal to the reported branch and is cached in ViewState. Without one, it is SUBE_KODU
 * not equal to short.MinValue and is rebuilt on each call.
 */
using System;
using System.Web.Profile;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Cache;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Web.Security;
using System.Xml.Linq;

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;


using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

using Dorlevel.WEB.UI.Common;

using System.Data.SqlClient;




/// <summary>
/// Holds the filter logic for the master; the control fields below are assigned by the derived
/// class's builders.
/// </summary>
public class NMasterPages_Core_Cash_CashFiltering : System.Web.UI.MasterPage
{
    #region FIELDS

    protected Dorlevel.WEB.UI.RCLabel rclbCashMasterCode;
    protected Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcteCashMasterCode;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom1_1;
    protected Dorlevel.WEB.UI.Common.DGroup dgCashFilter;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_1;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_2;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_3;
    protected System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_4;

    /// <summary>
    /// Backing delegate for OnGettingBranchId. It is null until something subscribes, and holds
    /// every subscriber combined.
    /// </summary>
    private GettingBranchIdHandler fOnGettingBranchId;

    #endregion 

    #region ATTRIBUTES

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(base.Context.Profile));
        }
    }

    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(base.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Carries the branch id back from subscribers. If no handler sets BranchId, it stays 0, and
    /// the filter becomes SUBE_KODU = 0.
    /// </summary>
    public class GettingBranchIdEventArgs : EventArgs
    {
        private short FBranchId;

        public GettingBranchIdEventArgs()
            : base()
        {
        }


        public short BranchId
        {
            get
            {
                return this.FBranchId;
            }
            set
            {
                this.FBranchId = value;
            }
        }
    }



    #endregion

    #region EVENTS 

    public delegate void GettingBranchIdHandler(GettingBranchIdEventArgs e);


    /// <summary>
    /// Uses explicit accessors over the private field so that CashMasterCodeBranchFilter can test
    /// for and invoke subscribers directly.
    /// </summary>
    public event GettingBranchIdHandler OnGettingBranchId
    {

        add
        {
            this.fOnGettingBranchId = ((GettingBranchIdHandler)(Delegate.Combine(this.fOnGettingBranchId, value)));

        }

        remove
        {
            this.fOnGettingBranchId = ((GettingBranchIdHandler)(Delegate.Remove(this.fOnGettingBranchId, value)));
        }

    }

    /// <summary>
    /// Subscribes again on every request, because delegate subscriptions do not survive postbacks.
    /// It assumes rcteCashMasterCode was already built by the derived class.
    /// </summary>
    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        this.rcteCashMasterCode.OnLookUpFilter += this.rcteCashMasterCode_OnLookUpFilter;
    }

    protected void rcteCashMasterCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        args.Filter = this.CashMasterCodeBranchFilter;
    }



    #endregion

    #region PUBLIC Properties

    #endregion

    #region PRIVATE Properties

    /// <summary>
    /// Example: a subscriber sets BranchId to 3, so the result is an AND group holding SUBE_KODU =
    /// 3, stored in ViewState. Later calls on postback return that stored filter without raising
    /// the event again, even if the branch would now differ.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLFilter CashMasterCodeBranchFilter
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["CashMasterCodeBranchFilter"]))
            {
                return (Dorlevel.Database.SQLQuery.SQLFilter)this.ViewState["CashMasterCodeBranchFilter"];
            }
            else
            {

                Dorlevel.Database.SQLQuery.SQLAndGroup resultFilter = new Dorlevel.Database.SQLQuery.SQLAndGroup();
                if (Dorlevel.Core.RCCoreLib.Assigned(this.fOnGettingBranchId))
                {
                    short branchId = 0;
                    GettingBranchIdEventArgs e = new GettingBranchIdEventArgs();

                    // All subscribers run in turn on the same args object, so the BranchId written
                    // last wins.
                    this.fOnGettingBranchId(e);
                    branchId = e.BranchId;

                    resultFilter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SUBE_KODU", SQLOperator.Equal, branchId));
                    this.ViewState["CashMasterCodeBranchFilter"] = resultFilter;

                }
                else
                {
                    // This path stores nothing in ViewState, so a subscriber added later still
                    // takes effect on the next call.
                    resultFilter.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SUBE_KODU", SQLOperator.NotEqual, short.MinValue));
                }

                return resultFilter;

            }
        }
    }

    #endregion

    #region PROTECTED Methods


    #endregion

    #region PUBLIC METHODS


    #endregion

}
