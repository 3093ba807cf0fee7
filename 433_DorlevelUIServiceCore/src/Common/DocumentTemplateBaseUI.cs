/*
 * Builds the local action menus and routes document preparation for template screens, with
 * StatementTemplateUI and VoucherTemplateUI filling in texts, business object and numbers. The
 * base picks which actions to show by comparing the active part id with the virtual Get*DPartId
 * methods, so a subclass that overrides them also changes the matching. Subclasses supply every
 * caption, the business object that PrepareDocument calls through BLLTypeName, and the package,
 * module and program numbers they report to callers. GetTemplateDefinitionById always calls the
 * template designer business object, whatever the subclass.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.UIService.Core.Common
{
    public abstract class DocumentTemplateBaseUI : NECOUI<NoNECOPOPS>
    {
        /// <summary>
        /// These are the screen part ids. The Get*DPartId methods return them by default, and the
        /// menu builders compare against those methods rather than against these constants.
        /// </summary>
        public const string SHOW_TEMPLATES_DPART_ID = "dpList";
        public const string NEW_TEMPLATE_DPART_ID = "dpDsgn";
        public const string COPY_TEMPLATE_DPART_ID = "dpCopy";
        public const string DOCUMENT_ENTRY_DPART_ID = "dpDataEnt";
        /// <summary>
        /// These are action ids passed to UIActionData, one for each local action the menus can
        /// offer.
        /// </summary>
        public const string SHOW_TEMPLATES = "ShowTemplates";
        public const string NEW_TEMPLATE = "NewTemplate";
        public const string ENTER_DOC = "EnterDocument";
        public const string COPY_TEMPLATE = "CopyTemplate";

        /// <summary>
        /// These are virtual so a subclass can rename a part, and both menu builders compare with
        /// whatever value is returned.
        /// </summary>
        public virtual string GetNewTemplateDPartId()
        {
            return NEW_TEMPLATE_DPART_ID;
        }
        public virtual string GetCopyTemplateDPartId()
        {
            return COPY_TEMPLATE_DPART_ID;
        }
        public virtual string GetShowTemplatesDPartId()
        {
            return SHOW_TEMPLATES_DPART_ID;
        }
        public virtual string GetDocumentRegisterDPartId()
        {
            return DOCUMENT_ENTRY_DPART_ID;
        }

        /// <summary>
        /// Unlike the other two builders, this one takes its description from the subclass's
        /// document entry caption; all three use the same group resource.
        /// </summary>
        public UIActionData GetNewDocActionData()
        {
            UIActionData newDoc = new UIActionData(ENTER_DOC);
            newDoc.Description = GetDocumentEntryCaption();
            newDoc.Group = new LanguageResource(45, 295); //İşlemler
            return newDoc;
        }
        public UIActionData GetCopyDocActionData()
        {
            UIActionData copyDoc = new UIActionData(COPY_TEMPLATE);
            copyDoc.Description = new LanguageResource(4586); //Kopyala
            copyDoc.Group = new LanguageResource(45, 295); //İşlemler
            return copyDoc;
        }
        public UIActionData GetNewTemplateActionData()
        {
            UIActionData newTemplate = new UIActionData(NEW_TEMPLATE);
            newTemplate.Description = GetNewTemplateResource();
            newTemplate.Group = new LanguageResource(45, 295); //İşlemler
            return newTemplate;
        }

        /// <summary>
        /// Picks the menu by the active part, checking the copy part before the new-template part,
        /// so the copy branch wins if a subclass returns equal ids. With the default ids, "dpCopy"
        /// gives ShowTemplates and NewTemplate, "dpDsgn" gives ShowTemplates, and any other value,
        /// including "dpList" or null, gives NewTemplate alone.
        /// </summary>
        public List<UIAction> GetActionList(string ActiveDPartId)
        {
            List<UIAction> actionList = new List<UIAction>();
            // String == compares ordinally and case-sensitively, and with the default ids a null
            // ActiveDPartId matches neither branch without throwing.
            if (ActiveDPartId == GetCopyTemplateDPartId())
            {
                actionList.Add(new UILocalAction(new UIActionData(SHOW_TEMPLATES)
                {
                    Description = GetShowTemplatesResource(),
                    Group = new LanguageResource(45, 295)//İşlemler
                }));
                actionList.Add(new UILocalAction(new UIActionData(NEW_TEMPLATE)
                {
                    Description = GetNewTemplateResource(),
                    Group = new LanguageResource(45, 295)//İşlemler
                }));
            }
            else if (ActiveDPartId == GetNewTemplateDPartId())
            {
                actionList.Add(new UILocalAction(new UIActionData(SHOW_TEMPLATES)
                {
                    Description = GetShowTemplatesResource(),
                    Group = new LanguageResource(45, 295)//İşlemler
                }));
            }
            else
            {
                actionList.Add(new UILocalAction(new UIActionData(NEW_TEMPLATE)
                {
                    Description = GetNewTemplateResource(),
                    Group = new LanguageResource(45, 295)//İşlemler
                }));
            }
            return actionList;
        }

        /// <summary>
        /// Returns ShowTemplates only when the active part is the document entry part; any other id
        /// yields an empty list, never null.
        /// </summary>
        public List<UIAction> GetDocumentRegistrationActionList(string ActiveDPartId)
        {
            List<UIAction> actionList = new List<UIAction>();
            if (ActiveDPartId == GetDocumentRegisterDPartId())
            {
                actionList.Add(new UILocalAction(new UIActionData(SHOW_TEMPLATES)
                {
                    Description = GetShowTemplatesResource(),
                    Group = new LanguageResource(45, 295)//İşlemler
                }));
            }
            return actionList;
        }

        /// <summary>
        /// Uses the subclass's BLLTypeName rather than BusinessObjectTypeName, so statement and
        /// voucher documents reach different business objects. The object[] cast keeps a null
        /// result as null and throws for a non-array result.
        /// </summary>
        public object[] PrepareDocument(int TemplateId, TemplateDefinitionDAL TemplateDAL)
        {
            return (object[])InvokeBll(BLLTypeName(), "PrepareDocument", TemplateId, TemplateDAL);
        }

        public TemplateDefinitionDAL GetTemplateDefinitionById(int TemplateId)
        {
            // This call is fixed to the template designer object in every subclass, and the
            // as-cast gives null when the result is not a TemplateDefinitionDAL.
            return InvokeBll(Catalogs.BLL.Core.Common.TEMPLATEDESIGNER_BLL, "GetTemplateRegistrationInfoDAL", TemplateId) as TemplateDefinitionDAL;
        }

        /// <summary>
        /// Gives the text of the NewTemplate action, used both by GetNewTemplateActionData and by
        /// the menu builders.
        /// </summary>
        protected abstract LanguageResource GetNewTemplateResource();

        /// <summary>
        /// Gives the text of the ShowTemplates action in both menu builders.
        /// </summary>
        protected abstract LanguageResource GetShowTemplatesResource();

        public abstract LanguageResource GetDocumentEntryCaption();

        public abstract LanguageResource GetShowTemplatesDPartCaption();

        public abstract LanguageResource GetShowTemplatesDPartDescription();

        public abstract LanguageResource GetNewTemplateDPartCaption();

        public abstract LanguageResource GetNewTemplateDPartDescription();

        public abstract LanguageResource GetDataEntryDPartCaption();

        /// <summary>
        /// These three values are the subclass's package, module and program numbers; both variants
        /// use TEMELSET and differ only in module and program.
        /// </summary>
        public abstract PackageType GetPackageType();

        public abstract int GetModuleNo();

        public abstract int GetProgramNo();

        /// <summary>
        /// Names the business object that PrepareDocument sends its call to.
        /// </summary>
        protected abstract string BLLTypeName();
    }

    /// <summary>
    /// The statement variant routes preparation to the statement template business object and
    /// reports module 11, program 2.
    /// </summary>
    public class StatementTemplateUI : DocumentTemplateBaseUI
    {
        protected override string BLLTypeName()
        {
            return Catalogs.BLL.Core.Common.TEMPLATE_STATEMENT_BLL;
        }

        protected override LanguageResource GetNewTemplateResource()
        {
            return new LanguageResource(4516); //Yeni Dekont Şablonu Oluştur...
        }

        protected override LanguageResource GetShowTemplatesResource()
        {
            return new LanguageResource(4517); //Dekont Şablonu Listesi
        }
        public override LanguageResource GetShowTemplatesDPartCaption()
        {
            return new LanguageResource(4519); //Dekont Şablonları
        }

        public override LanguageResource GetDocumentEntryCaption()
        {
            return new LanguageResource(4535); //Dekont Yaz...
        }

        public override LanguageResource GetShowTemplatesDPartDescription()
        {
            return new LanguageResource(4520); //Dekont Şablonu seçili
        }

        public override LanguageResource GetNewTemplateDPartCaption()
        {
            return new LanguageResource(4509); //Şablon Düzenleme İşlemi
        }

        public override LanguageResource GetNewTemplateDPartDescription()
        {
            return new LanguageResource(4510); //Şablon Düzenleme İşlemi Devam Etmektedir. 
        }

        public override LanguageResource GetDataEntryDPartCaption()
        {
            return new LanguageResource(4521); //Dekont Belgesi Yazımı
        }
        /// <summary>
        /// Both variants share this data object, so BLLTypeName is the business object name that
        /// tells them apart.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Common.DOC_TEMPLATE_DM; }
        }

		public override LanguageResource Caption
        {
            get { return new LanguageResource(4518); //Dekont Şablonları
            }
        }

        public override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }
        public override int GetModuleNo()
        {
            return 11;
        }
        public override int GetProgramNo()
        {
            return 2;
        }
    }

    /// <summary>
    /// The voucher variant routes preparation to the voucher template business object and reports
    /// module 12, program 4.
    /// </summary>
    public class VoucherTemplateUI : DocumentTemplateBaseUI
    {
        protected override LanguageResource GetNewTemplateResource()
        {
            return new LanguageResource(4543); //Yeni Şablon Oluştur...
        }

        protected override LanguageResource GetShowTemplatesResource()
        {
            return new LanguageResource(4544); //Şablon Listesi
        }

        public override LanguageResource GetDocumentEntryCaption()
        {
            return new LanguageResource(4545); //Fiş Yazım
        }

        public override LanguageResource GetShowTemplatesDPartCaption()
        {
            return new LanguageResource(4546); //Şablonlar
        }

        public override LanguageResource GetShowTemplatesDPartDescription()
        {
            return new LanguageResource(4547); //Şablon seçme ekranı
        }

        public override LanguageResource GetNewTemplateDPartCaption()
        {
            return new LanguageResource(4548); //Yeni Şablon
        }

        public override LanguageResource GetNewTemplateDPartDescription()
        {
            return new LanguageResource(4549); //Şablon Oluşturma sayfası
        }

        public override LanguageResource GetDataEntryDPartCaption()
        {
            return new LanguageResource(4550); //Yevmiye Belgesi Yazımı
        }

        public override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }
        public override int GetModuleNo()
        {
            return 12;
        }
        public override int GetProgramNo()
        {
            return 4;
        }
        protected override string BLLTypeName()
        {
            return Catalogs.BLL.Core.Common.TEMPLATE_VOUCHER_BLL;
        }
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Common.DOC_TEMPLATE_DM; }
        }

		/// <summary>
		/// Uses resource 4548, the same one GetNewTemplateDPartCaption returns, so the screen
		/// caption and the new-template part caption show the same text.
		/// </summary>
		public override LanguageResource Caption
        {
            get { return new LanguageResource(4548);
            }
        }
    }
}
