/*
 * Gives document template screens the template designer calls plus a navigation contract. The
 * generic base binds to the document template data object and forwards definition, id and
 * registration lookups through InvokeBll, mostly to the template designer object.
 * DekontBelgeSablonUI and YevmiyeFisBelgeSablonUI fill in the contract: each prepares documents
 * through its own business object and turns a result array into a 1-based table of parameters for
 * the page named by GetNavigatePageCodeId.
 */
using System;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.Data;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using System.Collections;
using Dorlevel.POPS.Core.Common;
using System.Data;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

namespace Dorlevel.UIService.Core.Common
{
    /// <summary>
    /// gtDAL must derive from TblBelgeSablonBasePOPS, so every subclass uses a page properties type
    /// from that family.
    /// </summary>
    public abstract class TblBelgeSablonBaseUI<gtDAL> : NECOUI<gtDAL> where gtDAL : TblBelgeSablonBasePOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Common.DOC_TEMPLATE_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(2585); }
        }

        public abstract LanguageResource GetValueDGroupCaption();

        public abstract string GetNavigatePageCodeId();

        /// <summary>
        /// Both document subclasses return a table keyed by 1-based position in ResultParam, with
        /// one parameter table per entry.
        /// </summary>
        public abstract Hashtable GetNavigatePageParams(object[] ResultParam);

        public abstract object[] PrepareDocument(int DesignId, DataTable ValueTable);

        public TemplateDesignerInfoDAL GetTemplateDesignerInfoDAL(PackageType PackageType, int ModulNo, int ProgNo)
        {
            return InvokeBll(Catalogs.BLL.Core.Common.TEMPLATEDESIGNER_BLL, "GetTemplateDesignerInfoDAL", PackageType, ModulNo, ProgNo) as TemplateDesignerInfoDAL;
        }

        /// <summary>
        /// This call goes to the data object named by BusinessObjectTypeName rather than to the
        /// designer, and a null result converts to 0.
        /// </summary>
        public int GetTemplateId(string TemplateCode, PackageType PackageType, int ModuleNo, int ProgramNo)
        {
            return Convert.ToInt32(InvokeBll(BusinessObjectTypeName, "GetTemplateId", TemplateCode, PackageType, ModuleNo, ProgramNo));
        }

        /// <summary>
        /// Pairs with GetTemplateDefinitionAsByteArray: this method builds a definition from bytes
        /// plus a formatter version string, and the other turns a definition back into bytes.
        /// </summary>
        public TemplateDefinitionDAL GetTemplateDefinitionDAL(byte[] TemplateDefinition, string FormatterVersion)
        {
            return InvokeBll(Catalogs.BLL.Core.Common.TEMPLATEDESIGNER_BLL, "GetTemplateDefinitionDAL", TemplateDefinition, FormatterVersion) as TemplateDefinitionDAL;
        }

        public byte[] GetTemplateDefinitionAsByteArray(TemplateDefinitionDAL TemplateDefinition)
        {
            return (byte[])InvokeBll(Catalogs.BLL.Core.Common.TEMPLATEDESIGNER_BLL, "GetTemplateDefinitionAsByteArray", TemplateDefinition);
        }

        /// <summary>
        /// Both ById lookups return null through the as-cast when the call yields another type.
        /// </summary>
        public TemplateDefinitionDAL GetTemplateDefinitionDALById(int TemplateId)
        {
            return InvokeBll(Catalogs.BLL.Core.Common.TEMPLATEDESIGNER_BLL, "GetTemplateDefinitionById", TemplateId) as TemplateDefinitionDAL;
        }

        public TemplateRegistrationFormInfoDAL GetTemplateRegistrationInfoDAL(int TemplateId)
        {
            return InvokeBll(Catalogs.BLL.Core.Common.TEMPLATEDESIGNER_BLL, "GetTemplateRegistrationInfoDAL", TemplateId) as TemplateRegistrationFormInfoDAL;
        }
    }

    /// <summary>
    /// Fixes the page properties type for the two document subclasses below, which override all
    /// four abstract members.
    /// </summary>
    public class BelgeSablonUI : TblBelgeSablonBaseUI<Dorlevel.POPS.Core.Common.BelgeSablonPOPS>
    {
        public override LanguageResource GetValueDGroupCaption()
        {
            throw new NotImplementedException();
        }

        public override string GetNavigatePageCodeId()
        {
            throw new NotImplementedException();
        }

        public override Hashtable GetNavigatePageParams(object[] ResultParam)
        {
            throw new NotImplementedException();
        }

        public override object[] PrepareDocument(int DesignId, DataTable ValueTable)
        {
            throw new NotImplementedException();
        }
    }

 
    public class DekontBelgeSablonUI : BelgeSablonUI
    {
        public override LanguageResource GetValueDGroupCaption()
        {
            return new LanguageResource(4523); //Dekont
        }

		public override string GetNavigatePageCodeId()
        {
            return Dorlevel.Catalog.Catalogs.Code.Core.Statement.STATEMENT_REGISTRATION;
        }

        /// <summary>
        /// Keys are 1-based positions. For example, ResultParam {"15", 22} gives {1:
        /// {Dorlevel_Core_Statement_IncKeyNo: 15}, 2: {Dorlevel_Core_Statement_IncKeyNo: 22}}. A
        /// non-numeric value throws, and null becomes 0.
        /// </summary>
        public override Hashtable GetNavigatePageParams(object[] ResultParam)
        {
            Hashtable plist = new Hashtable();
            Hashtable param = null;
            // A null ResultParam throws before the loop, and an empty array gives an empty table.
            for (int i = 0; i < ResultParam.Length; i++)
            {
                param = new Hashtable();
                param["Dorlevel_Core_Statement_IncKeyNo"] = Convert.ToInt32(ResultParam[i]);
                plist[i + 1] = param;
            }
            return plist;
        }

        public override object[] PrepareDocument(int DesignId, DataTable ValueTable)
        {
            // Calls the same statement template business object that StatementTemplateUI uses, but
            // passes a raw value table instead of a template definition.
            return (object[])InvokeBll(Catalogs.BLL.Core.Common.TEMPLATE_STATEMENT_BLL, "PrepareDocument", DesignId, ValueTable);
        }
    }

    public class YevmiyeFisBelgeSablonUI : BelgeSablonUI
    {
        public override LanguageResource GetValueDGroupCaption()
        {
            return new LanguageResource(4553); //Yevmiye
        }

		public override string GetNavigatePageCodeId()
        {
            return Catalogs.Code.Core.Account.VOUCHER_CODE;
        }

        /// <summary>
        /// Each element must be an object[] of at least two items: item 0 becomes the voucher code
        /// string and item 1 becomes the month as an int. For example, {{"A12", "3"}} gives {1:
        /// {VOUCHER_CODE: "A12", VoucherMonthCode: 3}}. A non-array element, a shorter array or a
        /// null item 0 throws, and a null item 1 becomes 0.
        /// </summary>
        public override Hashtable GetNavigatePageParams(object[] ResultParam)
        {
            Hashtable plist = new Hashtable();
            Hashtable param = null;
            int i = 1;
            foreach (object o in ResultParam)
            {
                param = new Hashtable();
                // The key is the same catalog code that GetNavigatePageCodeId returns.
                param[Catalogs.Code.Core.Account.VOUCHER_CODE] = ((object[])o)[0].ToString();
                param["VoucherMonthCode"] = Convert.ToInt32(((object[])o)[1]);
                // Add cannot hit a duplicate key, because i grows by one for each element.
                plist.Add(i, param);
                i++;
            }
            return plist;
        }

        public override object[] PrepareDocument(int DesignId, DataTable ValueTable)
        {
            return (object[])InvokeBll(Catalogs.BLL.Core.Common.TEMPLATE_VOUCHER_BLL, "PrepareDocument", DesignId, ValueTable);
        }
    }
}
