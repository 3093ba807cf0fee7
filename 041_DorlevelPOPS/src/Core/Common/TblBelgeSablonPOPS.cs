/*
 * Supplies the template descriptor sets. An abstract base registers TemplateCode (required, with a
 * lookup on SABLON_KODU) and TemplateName. Three subclasses bind it to different DAL types, and
 * the UI subclass adds a SelectTemplate button. CopyTemplateDataPOPS stands apart and repeats both
 * keys without the lookup.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Common
{
    public abstract class TblBelgeSablonBasePOPS : NECOPOPS
    {
        /// <summary>
        /// The class is abstract, so it is reached only through a subclass that supplies the DAL
        /// type.
        /// </summary>
        public TblBelgeSablonBasePOPS(Type BelgeSablonDALType)
            : base(BelgeSablonDALType)
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL templateCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(4511) };
            templateCode.LookUps.Add(new POPForLookUp(LookUp.Core.Common.TEMPLATE_CODE, "SABLON_KODU"));
            templateCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("TemplateCode", templateCode);

            NECOPOPForDAL templateName = new NECOPOPForDAL { LanguageResource = new LanguageResource(2047) };
            base.Add("TemplateName", templateName);
        }
    }

    public class TblBelgeSablonPOPS : TblBelgeSablonBasePOPS
    {
        public TblBelgeSablonPOPS()
            : base(typeof(TblBelgeSablonDAL))
        {
        }

        /// <summary>
        /// Adds nothing beyond the base entries; TblBelgeSablonPOPS and BelgeSablonPOPS hold the
        /// same two keys and differ only in the DAL type passed to the constructor.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
        }
    }

    public class BelgeSablonPOPS : TblBelgeSablonBasePOPS
    {
        public BelgeSablonPOPS()
            : base(typeof(BelgeSablonDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }

    public class UIBelgeSablonPOPS : TblBelgeSablonBasePOPS
    {
        public UIBelgeSablonPOPS()
            : base(typeof(UIBelgeSablonDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPImgButtonAction selectTemplate = new NECOPOPImgButtonAction { LanguageResource = new LanguageResource(3881) };
            // DataColumnName is set to the same text as the key.
            selectTemplate.DataColumnName = "SelectTemplate";
            base.Add("SelectTemplate", selectTemplate);
        }
    }

    public class CopyTemplateDataPOPS : NECOPOPS
    {
        public CopyTemplateDataPOPS()
            : base(typeof(CopyTemplateData))
        {
        }

        protected override void DoInit()
        {
            // Uses the same resource and required rule as TemplateCode in the base class but has
            // no lookup, so a change to one does not carry over to the other.
            NECOPOPForDAL templateCode = new NECOPOPForDAL { LanguageResource = new LanguageResource(4511) };
            templateCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("TemplateCode", templateCode);

            NECOPOPForDAL templateName = new NECOPOPForDAL { LanguageResource = new LanguageResource(2047) };
            base.Add("TemplateName", templateName);
        }
    }
}
