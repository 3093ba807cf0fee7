/*
 * Builds the same candidate UI field set as CRMAdayUIPOPS on UICrmAdayDAL: base setup, relabelled
 * Code and CRMUserCode entries, and the CRM_CANDIDATE lookup on Code. The only difference is the
 * image button, registered under SelectLeadRecord with that same string as its DataColumnName.
 */
using System.Collections.Generic;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;


namespace Dorlevel.POPS.Core.CRM
{
    public class CRMAdayCariSecUIPOPS : UICRMAdayFirsatBasePOPS
    {
        public CRMAdayCariSecUIPOPS()
            : base(typeof(DAL.Core.CRM.UICrmAdayDAL))
        {
        }


        protected override void DoInit()
        {
            base.DoInit();
            Add("SelectLeadRecord", new Dorlevel.Core.UI.NECOPOPImgButtonAction()
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(3881),
                DataColumnName = "SelectLeadRecord"
            });
            this["Code"].LanguageResource = new LanguageResource(42, 254); //Aday Kodu
            (this["Code"]).LookUps.
                Add(new POPForLookUp(
                        Catalogs.LookUp.Core.CRM.CRM_CANDIDATE,
                        "ADAYKOD"));
            this["CRMUserCode"].LanguageResource =
                new LanguageResource(42, 1629); //CRM Kullanıcı Kodu
        }
    }
}
