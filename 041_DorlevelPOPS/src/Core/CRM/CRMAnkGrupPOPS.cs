/*
 * Defines the descriptors for a survey question group. CRMAnkGrupBasePOPS builds a required group
 * code, with a lookup and a length limit, and a description field. The three concrete classes
 * differ only in DAL type. UICRMAnkGrupPOPS also appends an open-record image button after the
 * base entries.
 */
using System;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Framework.Common.User.UI;
using Dorlevel.Core.Common;

namespace Dorlevel.POPS.Core.CRM
{
    public abstract class CRMAnkGrupBasePOPS : NECOPOPS
    {
        public CRMAnkGrupBasePOPS(Type DALType)
            : base(DALType)
        { }

        protected override void DoInit()
        {
            //Grup Kodu
            NECOPOPForDAL groupCode = new NECOPOPForDAL();
            groupCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_CRM, (int)WebResources.Question_Group_Code);
            groupCode.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CATEGORY_CODE, "GRUPKODU"));
            groupCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The maximum length comes from CRM_SURVEY_CATEGORY_LENGTH.CODE, cast to int, rather
            // than from a literal.
            groupCode.MaxLength = (int)CRM_SURVEY_CATEGORY_LENGTH.CODE;
            Add("GroupCode", groupCode);

            //Grup adı
            NECOPOPForDAL groupDescription = new NECOPOPForDAL();
            groupDescription.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_CRM, (int)WebResources.Question_Group_Definition);
            // The description's length limit comes from the same enum's DESCRIPTION member.
            groupDescription.MaxLength = (int)CRM_SURVEY_CATEGORY_LENGTH.DESCRIPTION;
            Add("Description", groupDescription);
        }
    }

    /// <summary>
    /// Uses CRMAnkGrupDAL with the base entries unchanged.
    /// </summary>
    public class CRMAnkGrupPOPS : CRMAnkGrupBasePOPS
    {
        public CRMAnkGrupPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.CRMAnkGrupDAL))
        { }
    }

    /// <summary>
    /// Identical to CRMAnkGrupPOPS: same DAL type and same entries.
    /// </summary>
    public class CRMAnkGrupLUPOPS : CRMAnkGrupBasePOPS
    {
        public CRMAnkGrupLUPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.CRMAnkGrupDAL))
        { }
    }

    public class UICRMAnkGrupPOPS : CRMAnkGrupBasePOPS
    {
        public UICRMAnkGrupPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.UICRMAnkGrupDAL))
        {
        }

        /// <summary>
        /// Runs base.DoInit first so the group code and description come before the button.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPImgButtonAction openRecord = new NECOPOPImgButtonAction();
            openRecord.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Image_Button_Text_Open_Record);
            // DataColumnName matches the key passed to Add.
            openRecord.DataColumnName = "OpenRecordButton";
            Add("OpenRecordButton", openRecord);
        }
    }
}
