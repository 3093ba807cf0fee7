/*
 * Builds a hierarchy of field sets for lead and opportunity views. The abstract
 * CRMAdayFirsatBasePOPS registers the shared fields, and its required and code checks all share
 * the validation group CandOppVldGrp. Each subclass passes its own view type to the constructor,
 * calls base.DoInit first and only then adds or adjusts entries. That order matters because Code
 * and CRMUserCode, which the subclasses relabel, exist only after the base has run. The UI branch
 * adds display-only name, description and AsString columns on top of the editable codes.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using Dorlevel.Data;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Takes the view type from its subclass, so one list of fields serves the different lead and
    /// opportunity views.
    /// </summary>
    public abstract class CRMAdayFirsatBasePOPS : NECOPOPS
    {
        public CRMAdayFirsatBasePOPS(Type LeadOppViewType) : base(LeadOppViewType) { }
        protected override void DoInit()
        {
            // Code gets only a required check and no resource; the concrete opportunity subclasses
            // add resource 285 and a FIRSATKOD lookup afterwards.
            Add("Code", new NECOPOPForDAL
            {
                ValidationList = { new POPValidationData(new POPRequiredValidation(), "CandOppVldGrp") },
            });

            Add("CustomerCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 973) });
            
            // Two checks run in the same group: a required check and a code check against
            // MARKETING_ACTIVITY_CODE. The same constant is also set as CodeID, and the lookup
            // shows PAZAKTKOD with PAZAKTISIM.
            Add("MarketingActivityCode", new NECOPOPForDAL
            {
                ValidationList = 
                {
                    new POPValidationData(new POPRequiredValidation(), "CandOppVldGrp"),
                    new POPValidationData(new POPCodeIDValidation(MARKETING_ACTIVITY_CODE), "CandOppVldGrp"),
                },
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 257),
                LookUps = { new POPForLookUp(CRM_MARKACT_CODE, "PAZAKTKOD", "PAZAKTISIM") },
                CodeID = MARKETING_ACTIVITY_CODE
            });

            // CRMUserCode is required and starts with resource 363; every concrete subclass in
            // this file replaces it with 1641.
            Add("CRMUserCode", new NECOPOPForDAL
            {
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(), "CandOppVldGrp"),
                },
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 363),
                LookUps = { new POPForLookUp(CRM_CRMUSER_CODE, "CRMKULKOD", "KULLANICI_ISIM") }
            });

            // SalesLevelCode and LossCauseCode are both required in CandOppVldGrp but have no
            // lookup or CodeID.
            Add("SalesLevelCode", new NECOPOPForDAL
            {
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(), "CandOppVldGrp"),
                },
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 43)
            });

            Add("LossCauseCode", new NECOPOPForDAL
            {
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(), "CandOppVldGrp"),
                },
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 45)
            });

            Add("Description", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 30) });

            // NDSType sets the value kind: None for Probability, Amount for SalesValues and
            // CurAmount for FXSalesValue.
            Add("Probability", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 175), NDSType = NDSType.None });
            Add("SalesValues", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 263), NDSType = NDSType.Amount });
            Add("FXType", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 187) });
            Add("FXSalesValue", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 716), NDSType = NDSType.CurAmount });
            Add("ClosingDate", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 266) });

            // EstimatedClosingDate is required while ClosingDate above is not, so a record can
            // pass validation before it has an actual closing date.
            Add("EstimatedClosingDate", new NECOPOPForDAL
            {
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(), "CandOppVldGrp")
                },
                LanguageResource = new Dorlevel.Core.LanguageResource(42, 1892)
            });

            // Each of these flags is registered twice, as an AsChar column and as a plain column,
            // and both entries of a pair share one resource. RecordValueType and Status both use
            // 929.
            Add("PrivateAsChar", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 267) });
            Add("Private", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 267) });
            Add("RecordValueTypeAsChar", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 929) });
            Add("RecordValueType", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 929) });
            Add("StatusAsChar", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 929) });
            Add("Status", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 929) });
            Add("StatusDate", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 270) });
            // All reserved columns share resource (42, 1), while ContactNumber, between them, has
            // its own resource.
            Add("ReservedChar1", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ReservedChar2", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ContactNumber", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 638) });
            Add("ReservedInt2", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ReservedDouble1", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ReservedDouble2", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ReservedDateTime2", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ReservedString1", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
            Add("ReservedString2", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1) });
        }
    }

    /// <summary>
    /// Editable opportunity set over CRMFIRSATDAL that adds LeadRefCode and gives Code and
    /// CRMUserCode their opportunity labels.
    /// </summary>
    public class CRMFirsatPOPS : CRMAdayFirsatBasePOPS
    {
        public CRMFirsatPOPS() : base(typeof(CRMFIRSATDAL)) { }
        protected override void DoInit()
        {
            // Must run first, because the Code and CRMUserCode entries adjusted below are added
            // there.
            base.DoInit();

            Add("LeadRefCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 254) });
            this["Code"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 285);
            // The base gives Code no lookups, so this FIRSATKOD lookup becomes its only one.
            this["Code"].LookUps.Add(new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD"));
            this["CRMUserCode"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1641);
        }
    }

    /// <summary>
    /// Extends the shared fields with text columns for display: AsString flags, customer name and
    /// address details, user name and descriptive names for the coded fields.
    /// </summary>
    public abstract class UICRMAdayFirsatBasePOPS : CRMAdayFirsatBasePOPS
    {
        public UICRMAdayFirsatBasePOPS(Type LeadOppViewType) : base(LeadOppViewType) { }
        protected override void DoInit()
        {
            base.DoInit();

            Add("PRIVATEASSTRING", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 267) });
            Add("RECORDVALUETYPEASSTRING", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 268) });
            Add("STATUSASSTRING", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 928) });
            Add("CustomerName", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 728) });
            Add("CustomerAddress", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 126) });
            Add("CustomerDistrict", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 457) });
            Add("CustomerProvince", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 456) });
            // CustomerPhone is the one entry here that builds its resource from a single number
            // rather than the (42, n) pair.
            Add("CustomerPhone", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(1367) });
            Add("CustomerFax", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 482) });
            Add("UserName", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 39) });
            Add("MarketingActivityName", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 257) });
            Add("SalesLevelDescription", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 173) });
            Add("LossCauseDescription", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 260) });
            Add("FXName", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 187) });
        }
    }

    /// <summary>
    /// UI set over UICrmFirsatDAL, and the source that CRMOpportunityForHtmlRenderPOPS copies its
    /// entries from.
    /// </summary>
    public class CRMFirsatUIPOPS : UICRMAdayFirsatBasePOPS
    {
        public CRMFirsatUIPOPS() : base(typeof(UICrmFirsatDAL)) { }
        protected override void DoInit()
        {
            base.DoInit();
            Add("LeadRefCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 254) });
            // Image button entry whose DataColumnName matches its key, SelectOpp.
            Add("SelectOpp", new NECOPOPImgButtonAction { DataColumnName = "SelectOpp", LanguageResource = new Dorlevel.Core.LanguageResource(3881) });
            Add("LeadDescription", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 1833) });
            this["Code"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 285);
            this["Code"].LookUps.Add(new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD"));
            this["CRMUserCode"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1641);
        }
    }
    /// <summary>
    /// Uses the same UICrmFirsatDAL view as CRMFirsatUIPOPS but adds no LeadRefCode or
    /// LeadDescription, only a selection button.
    /// </summary>
    public class CRMFirsatCariSecUIPOPS : UICRMAdayFirsatBasePOPS
    {
        public CRMFirsatCariSecUIPOPS() : base(typeof(UICrmFirsatDAL)) { }
        protected override void DoInit()
        {
            base.DoInit();

            // The key is SelectOppRecord, but the button binds to the data column SelectRecord.
            Add("SelectOppRecord", new NECOPOPImgButtonAction { DataColumnName = "SelectRecord", LanguageResource = new Dorlevel.Core.LanguageResource(3881) });
            this["Code"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 285);
            this["Code"].LookUps.Add(new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD"));
            this["CRMUserCode"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1641);
        }
    }
    
    /// <summary>
    /// Selection set over CrmFirsatSecDAL. It builds on the base fields only, without the UI
    /// display columns.
    /// </summary>
    public class CRMFirsatSecPOPS : CRMAdayFirsatBasePOPS
    {
        public CRMFirsatSecPOPS() : base(typeof(CrmFirsatSecDAL)) { }
        protected override void DoInit()
        {
            base.DoInit();

            Add("LeadRefCode", new NECOPOPForDAL { LanguageResource = new Dorlevel.Core.LanguageResource(42, 254) });
            this["Code"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 285);
            this["Code"].LookUps.Add(new POPForLookUp(CRM_OPPORTUNITY, "FIRSATKOD"));
            this["CRMUserCode"].LanguageResource = new Dorlevel.Core.LanguageResource(42, 1641);
        }
    }

    /// <summary>
    /// Inherits everything from CRMFirsatSecPOPS, and its DoInit only calls the base, so it
    /// registers exactly the same entries.
    /// </summary>
    public class CRMFirsatLUPOPS : CRMFirsatSecPOPS
    {
        public CRMFirsatLUPOPS() : base() { }
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
