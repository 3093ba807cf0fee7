/*
 * Defines four field sets for CRM candidate records that differ mainly in their DAL type and base
 * class. CRMAdayPOPS, CRMAdaySecPOPS and CRMAdayUIPOPS each run their base DoInit first. They then
 * relabel the inherited Code and CRMUserCode entries and attach the CRM_CANDIDATE lookup, keyed on
 * ADAYKOD, to Code. CRMAdayUIPOPS also adds a SelectLead image button, and CRMAdayLUPOPS reuses
 * CRMAdaySecPOPS unchanged.
 */
using System.Collections.Generic;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMAdayPOPS : CRMAdayFirsatBasePOPS
    {
        public CRMAdayPOPS()
            : base(typeof(DAL.Core.CRM.CrmAdayDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // Code and CRMUserCode are not added in this class, so the base.DoInit call above must
            // come first for these indexer lookups to reach them.
            this["Code"].LanguageResource = new LanguageResource(42, 254); //Aday Kodu
            (this["Code"]).LookUps.
                Add(new POPForLookUp(
                        Catalogs.LookUp.Core.CRM.CRM_CANDIDATE,
                        "ADAYKOD"));
            this["CRMUserCode"].LanguageResource =
                new LanguageResource(42, 1629); //CRM Kullanıcı Kodu
        }

    }

    public class CRMAdayUIPOPS : UICRMAdayFirsatBasePOPS
    {
        public CRMAdayUIPOPS()
            : base(typeof(DAL.Core.CRM.UICrmAdayDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // The button's DataColumnName repeats its key, SelectLead.
            Add("SelectLead", new Dorlevel.Core.UI.NECOPOPImgButtonAction()
            { LanguageResource = new Dorlevel.Core.LanguageResource(3881),
              DataColumnName = "SelectLead" });
            this["Code"].LanguageResource = new LanguageResource(42, 254); //Aday Kodu
            (this["Code"]).LookUps.
                Add(new POPForLookUp(
                        Catalogs.LookUp.Core.CRM.CRM_CANDIDATE,
                        "ADAYKOD"));
            this["CRMUserCode"].LanguageResource =
                new LanguageResource(42, 1629); //CRM Kullanıcı Kodu
        }
    }

    public class CRMAdaySecPOPS : CRMAdayFirsatBasePOPS
    {
        public CRMAdaySecPOPS()
            : base(typeof(DAL.Core.CRM.CrmAdaySecDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            this["Code"].LanguageResource = new LanguageResource(42, 254); //Aday Kodu
            (this["Code"]).LookUps.
                Add(new POPForLookUp(
                        Catalogs.LookUp.Core.CRM.CRM_CANDIDATE,
                        "ADAYKOD"));
            this["CRMUserCode"].LanguageResource =
                new LanguageResource(42, 1629); //CRM Kullanıcı Kodu
        }
    }

    public class CRMAdayLUPOPS : CRMAdaySecPOPS
    {
        /// <summary>
        /// Passes no base arguments, because the CRMAdaySecPOPS constructor already supplies
        /// CrmAdaySecDAL.
        /// </summary>
        public CRMAdayLUPOPS()
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
