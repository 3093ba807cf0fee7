/*
 * Code-behind for a CRM lead and opportunity list report page that builds on the generic
 * CRMReportWPage base. On every load it chains the base load and attaches a lookup filter to
 * txtMarktActLB. On the first request only, it passes a ViewState-backed flag to the hierarchical
 * user list and then draws that list. It binds language resources to group captions and list item
 * texts. It can also fill the sales level checkbox list from records returned by UIObject.
 */
namespace ASP
{
    using Dorlevel.Core;
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Database.Interfaces;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.UIService.Core.CRM;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.WebForms.Core.CRM.Common;
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    [Dorlevel.WEB.UI.BWFProgram(Dorlevel.WEB.UI.BWFPrograms.BWFOPPLeadListReport)]
    
    [Dorlevel.WEB.UI.BWFModule(BWFModules.TemelSet)]
    public partial class NPTemelSet_CRM_Reports_CrmLeadOppListReport : CRMReportWPage<CrmLeadOppListUI, CrmLeadOppListPOPS, IFDOfCrmLeadOppList>, IReadOnlySessionState, IRequiresSessionState
    {
        /// <summary>
        /// Kept in ViewState so the value survives postbacks; the getter returns false until a
        /// value has been stored.
        /// </summary>
        private bool GroupInfoShare
        {
            get
            {
                return RCCoreLib.Assigned((object)this.ViewState["GroupInfoShare"]) ? (bool)this.ViewState["GroupInfoShare"] : false;
            }
            set
            {
                ViewState["GroupInfoShare"] = value;
            }
        }

        /// <summary>
        /// Walks the sales level cursor from UIObject with MoveNext until EOF, adding one item per
        /// record with Description as the text and Code as the value.
        /// </summary>
        private void DoFillSalesLevelsCheckBox()
        {

            CRMSatAsamasiDAL listCategory = this.UIObject.GetSalesLevelCodes();

            // The list is cleared first so repeated calls don't duplicate items; if the result is
            // unassigned or has no rows, the list stays empty.
            this.cbSalesLevelCodes.Items.Clear();
            if ((RCCoreLib.Assigned(listCategory) && listCategory.Found))
            {
                while (!listCategory.EOF)
                {
                    this.cbSalesLevelCodes.Items.Add(new ListItem(listCategory.Description, listCategory.Code));
                    listCategory.MoveNext();
                }
            }
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            // Attached on every request, postbacks included, because event subscriptions are not
            // kept between requests.
            this.txtMarktActLB.OnLookUpFilter += new LookUpFilterEventType(this.txtMarktActLB_OnLookUpFilter);
            if (!IsPostBack)
            {
                // Set before DrawComponent so the drawn list reflects the flag.
                hlUserList.GroupInfoShare = this.GroupInfoShare;
                hlUserList.DrawComponent();
            }
        }

        private void txtMarktActLB_OnLookUpFilter(LookUpFilterEventArgs args)
        {
            SQLAndGroup filter = new SQLAndGroup();
            // Replaces any previous lookup filter with a single condition that excludes rows whose
            // DURUM is 'I'.
            filter.Filters.Add(new SQLCondition("DURUM", SQLOperator.NonEqual, 'I'));
            args.Filter = filter;
        }

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();
            LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);
            bag.AddControlPropRes(this.dgUserList, new LanguageResource(42, 1944), "GroupCaption");
            bag.AddControlPropRes(this.dgMain, new LanguageResource(42, 1945), "GroupCaption");
            bag.AddControlPropRes(this.dgSalesLevel, new LanguageResource(42, 173), "GroupCaption");
            // Items are addressed by fixed index, so the markup must define at least two
            // rbRecordType items, three comboStatus items and four comboGroupBy items, or indexing
            // throws.
            bag.AddObjectPropRes(((ListControl)this.rbRecordType).Items[0], new LanguageResource(42, 106), "Text");
            bag.AddObjectPropRes(((ListControl)this.rbRecordType).Items[1], new LanguageResource(42, 107), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboStatus).Items[0], new LanguageResource(42, 602), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboStatus).Items[1], new LanguageResource(42, 184), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboStatus).Items[2], new LanguageResource(42, 185), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboGroupBy).Items[0], new LanguageResource(42, 1), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboGroupBy).Items[1], new LanguageResource(42, 257), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboGroupBy).Items[2], new LanguageResource(42, 151), "Text");
            bag.AddObjectPropRes(((ListControl)this.comboGroupBy).Items[3], new LanguageResource(42, 173), "Text");
        }
    }
}
