/*
 * Defines the parameter screen for CRM record security: twelve POPs, four each for leads,
 * opportunities and activities, laid out as three 2x2 groups. GroupingNames and
 * GetGroupControlList use the same three group keys, since the key is what pairs a caption with
 * its table. No dependencies between POPs are declared, so the dependency hook does nothing.
 */
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.UIService.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.BLL.Common;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Params;
using Dorlevel.WEB.UI.Params.Common;

namespace Dorlevel.WEB.UI.Params.Core.CRM
{
    public sealed class CRMParamUI_Security : ParamAutoUI<Dorlevel.POPS.Params.CRMParamPOPS, Dorlevel.DAL.Core.CRM.CRMParamDal>, IParamAutoUI
    {

        /// <summary>
        /// Screen caption from the language resource pair (42, 21).
        /// </summary>
        public override LanguageResource Caption
       {
           get { return new LanguageResource(42, 21); }
       }

        /// <summary>
        /// Assembly-qualified type name in the usual "type, assembly" form.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return "Dorlevel.DM.Core.CRM.CRMParamDM,RCBusiness"; }
        }


        /// <summary>
        /// Lists each POP the screen uses, in three blocks of four per record kind; every key here
        /// is also placed in one cell by the Build methods below, so keep the two in step when
        /// adding a POP.
        /// </summary>
        public override IEnumerable<NECOPOP> UsedPOPKeyList()
        {
            
            yield return base.NECOPOPS["leadGroupInfoShare"];
            yield return base.NECOPOPS["leadUserLevelSecrecy"];
            yield return base.NECOPOPS["leadDefaultSecrecy"];
            yield return base.NECOPOPS["leadDefaultRecordCorrectionType"];

            yield return base.NECOPOPS["OpportunityGroupInfoShare"];
            yield return base.NECOPOPS["OpportunityUserLevelSecrecy"];
            yield return base.NECOPOPS["OpportunityDefaultSecrecy"];
            yield return base.NECOPOPS["OpportunityDefaultRecordCorrectionType"];

            yield return base.NECOPOPS["ActivityGroupInfoShare"];
            yield return base.NECOPOPS["ActivityUserLevelSecrecy"];
            yield return base.NECOPOPS["ActivityDefaultSecrecy"];
            yield return base.NECOPOPS["ActivityDefaultRecordCorrectionType"];
            
        }

        /// <summary>
        /// Builds the lead group as a 2x2 table: row 0 holds group info sharing and user-level
        /// secrecy, row 1 the default secrecy and default record correction type; cell indices must
        /// stay below the counts set just before.
        /// </summary>
        private Control BuildLeadGroup(Page page)
        {
            ParamUITable tbl = new ParamUITable(page);
            tbl.Columns.AutoColumnCount = 2;//Column sayisi
            tbl.Rows.AutoRowCount = 2;      //Row sayisi

            tbl.Rows[0].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["leadGroupInfoShare"]));
            tbl.Rows[0].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["leadUserLevelSecrecy"]));

            tbl.Rows[1].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["leadDefaultSecrecy"]));
            tbl.Rows[1].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["leadDefaultRecordCorrectionType"]));

            return tbl.ToTable();
        }

        /// <summary>
        /// Same 2x2 layout as the lead group, filled with the opportunity POPs.
        /// </summary>
        private Control BuildOpportunityGroup(Page page)
        {
            ParamUITable tbl = new ParamUITable(page);
            tbl.Columns.AutoColumnCount = 2;//Column sayisi
            tbl.Rows.AutoRowCount = 2;      //Row sayisi

            tbl.Rows[0].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["OpportunityGroupInfoShare"]));
            tbl.Rows[0].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["OpportunityUserLevelSecrecy"]));

            tbl.Rows[1].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["OpportunityDefaultSecrecy"]));
            tbl.Rows[1].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["OpportunityDefaultRecordCorrectionType"]));

            return tbl.ToTable();
        }

        /// <summary>
        /// Same 2x2 layout again for the activity POPs.
        /// </summary>
        private Control BuildActivityGroup(Page page)
        {
            ParamUITable tbl = new ParamUITable(page);
            tbl.Columns.AutoColumnCount = 2;//Column sayisi
            tbl.Rows.AutoRowCount = 2;      //Row sayisi

            tbl.Rows[0].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["ActivityGroupInfoShare"]));
            tbl.Rows[0].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["ActivityUserLevelSecrecy"]));

            tbl.Rows[1].Cells[0].Items.Add(new PrmPOPControl(base.NECOPOPS["ActivityDefaultSecrecy"]));
            tbl.Rows[1].Cells[1].Items.Add(new PrmPOPControl(base.NECOPOPS["ActivityDefaultRecordCorrectionType"]));

            return tbl.ToTable();
        }

        /// <summary>
        /// Three group keys with their captions, in lead, opportunity, activity order; the keys
        /// must match those used in GetGroupControlList.
        /// </summary>
        public override GroupList GroupingNames()
        {
            return new GroupList 
            {
                { new GroupKeyName("GR_LeadGroup"), new GroupCaption("_ADAY") },
                { new GroupKeyName("GR_OpportunityGroup"), new GroupCaption("_FIRSAT") },
                { new GroupKeyName("GR_ActivityGroup"), new GroupCaption("_NOT") }
            };
        }

        /// <summary>
        /// Builds fresh controls for the given page on every call, one table per group key.
        /// </summary>
        public override GroupControlList GetGroupControlList(Page page)
        {
            return new GroupControlList
            {
                { new GroupKeyName("GR_LeadGroup"), BuildLeadGroup(page) },
                { new GroupKeyName("GR_OpportunityGroup"), BuildOpportunityGroup (page)},
                { new GroupKeyName("GR_ActivityGroup"), BuildActivityGroup(page) }
            };
        }


        /// <summary>
        /// Returns null rather than an empty sequence to declare no POP dependencies.
        /// </summary>
        public override IEnumerable<POPDependency> DependentPOPs() { return null; }

        /// <summary>
        /// Leaves affectedPOPState unchanged, as no dependencies are declared.
        /// </summary>
        public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
        {
        }
    }
}
