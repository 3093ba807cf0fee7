/*
 * Describes, field by field, how a data-access type's columns are labelled, checked and shown.
 * DoInit creates one NECOPOPForDAL per string key and fills in a LanguageResource. It can also add
 * ValidationList entries (required, code-ID match, greater than zero), lookups with a CodeID, an
 * NDSType number format, and a dynamic flag with a package render entry, then registers the object
 * with Add. The generic parameter only fixes which DAL type the constructors hand to the NECOPOPS
 * base, and gtDAL must derive from TblDekoTraDAL. All field setup happens inside DoInit; the
 * constructors configure no fields.
 */
namespace Dorlevel.POPS.Core.Statement
{
/// <summary>
/// DoInit never refers to gtDAL, so the field settings it builds are the same whichever DAL type a
/// derived class closes the generic over.
/// </summary>
public class TblDekoTraPOPS<gtDAL> : Dorlevel.Core.UI.NECOPOPS where gtDAL : Dorlevel.DAL.Core.Statement.TblDekoTraDAL
{
    /// <summary>
    /// Hands typeof(gtDAL) to the base, so the DAL type follows the generic argument.
    /// </summary>
    public TblDekoTraPOPS() : base(typeof(gtDAL))
    {
    }
    /// <summary>
    /// Passes the given type straight to the base instead of typeof(gtDAL), so the DAL type used at
    /// run time can differ from the generic argument.
    /// </summary>
    public TblDekoTraPOPS(System.Type dalType) : base(dalType)
    {
    }
    /// <summary>
    /// Each block follows one pattern: create a settings object, configure it, then Add it under
    /// its key. Keys are string literals and each appears once in this method, so the compiler does
    /// not check them against any member name.
    /// </summary>
    protected override void DoInit()
    {
        Dorlevel.Core.UI.NECOPOPForDAL pop = null;
        // A fresh instance per key is needed, because configuring without this assignment would
        // change the object already handed to Add for the previous key.
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // The first six keys all carry a required check; VATIncludedAsChar right after them gets
        // only its label.
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        // LanguageResource takes two numbers; the second is 0 here, as it is for
        // EndAccBankOrInvUsedAsChar, GeneralVAT, IntegrationFKey and VATFX.
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 0);
        this.Add("IncKeyNo", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 299);
        this.Add("SerialNo", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 315);
        this.Add("StatementID", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 317);
        this.Add("SequenceID", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1118);
        this.Add("StatementItemTypeAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1671);
        this.Add("DebitCreditAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1672);
        this.Add("VATIncludedAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // Every key marked IsDynamicComponent in this method also gets a POPPackageRender entry
        // with pmvtLowest, and no other key gets a render entry, so the two settings travel
        // together when a dynamic field is added.
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1689);
        this.Add("FXTLAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1616);
        this.Add("BFormSelectedAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 266);
        // Reserved4 and Reserved5 are required and use Amount like Amount, but they have no
        // greater-than-zero rule.
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.NDSType = Dorlevel.Data.NDSType.Amount;
        this.Add("Reserved4", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 269);
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.NDSType = Dorlevel.Data.NDSType.Amount;
        this.Add("Reserved5", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 0);
        this.Add("EndAccBankOrInvUsedAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1242);
        this.Add("IsBranchDifferentAsChar", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1154);
        this.Add("NewBranchId", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1619);
        this.Add("ValuetoChangeAsByte", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1295);
        this.Add("ExpenseTypeAsByte", pop);
        // VoucherID, Date, ValorDate and ValorDay only get a label: no validation, lookup, format
        // type or dynamic flag.
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 316);
        this.Add("VoucherID", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 545);
        this.Add("Date", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1293);
        this.Add("ValorDate", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 254);
        this.Add("ValorDay", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // Code shares label resource (11, 1291) with CustomerCode, AccountCode, BankCode and
        // InventoryCode, but like BankCode it has only the required check and no lookup or CodeID.
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1291);
        this.Add("Code", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // The lookup takes a catalog entry and two string arguments, and the CodeID set next comes
        // from the matching customer code catalog.
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
        // CodeID must be assigned before the POPCodeIDValidation below, because that constructor
        // receives the value pop.CodeID holds when the argument is evaluated; moving this line
        // down would hand the validation whatever CodeID holds on a fresh instance.
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        // CustomerCode, AccountCode and InventoryCode add the required check before the code-ID
        // check, while Reference, Salesman, ProjectCode, DepotCode and BFormCrrAccCode add them
        // the other way round. Whether that order matters depends on how ValidationList is read.
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1291);
        this.Add("CustomerCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU", "HS_ADI"));
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1291);
        this.Add("AccountCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1291);
        // BankCode is required but, unlike the code keys around it, gets no lookup or CodeID, so
        // no code-ID check applies to it.
        this.Add("BankCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_CODE, "STOK_KODU", "STOK_ADI"));
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1291);
        this.Add("InventoryCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // Reference combines a lookup and both checks with the dynamic flag; CustomerCode,
        // AccountCode and InventoryCode carry the same two checks but are not dynamic.
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_MUHAREF, "GRUP_KOD", "GRUP_ISIM"));
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.MUHA_REF;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 611);
        this.Add("Reference", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        // CustomerReportCode is dynamic but, unlike Salesman below it, has no lookup and no
        // checks.
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 570);
        this.Add("CustomerReportCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.SALESMAN_CODE;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 537);
        this.Add("Salesman", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1089);
        // Description1 is a plain label, while Description2 to Description4 are dynamic.
        this.Add("Description1", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1090);
        this.Add("Description2", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1091);
        this.Add("Description3", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1092);
        this.Add("Description4", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // Amount is the only field that must be both present and greater than zero. VATAmount at
        // the end uses the same Amount format but has neither rule.
        pop.NDSType = Dorlevel.Data.NDSType.Amount;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 520);
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPDoubleGreaterThanZeroValidation()));
        this.Add("Amount", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // VATRate and GeneralVAT take the Amount format without any validation.
        pop.NDSType = Dorlevel.Data.NDSType.Amount;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1050);
        this.Add("VATRate", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.NDSType = Dorlevel.Data.NDSType.Amount;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 0);
        this.Add("GeneralVAT", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        // Quantity uses no NDS format (None), so it is set apart from the Amount and CurAmount
        // amount fields.
        pop.NDSType = Dorlevel.Data.NDSType.None;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 338);
        this.Add("Quantity", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 576);
        this.Add("FXType", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        // FXAmount and VATFX use CurAmount, not the Amount format of Amount, GeneralVAT and
        // VATAmount.
        pop.NDSType = Dorlevel.Data.NDSType.CurAmount;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 577);
        this.Add("FXAmount", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 0);
        this.Add("IntegrationFKey", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_MUAVIN_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1030);
        this.Add("ProjectCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        // DepotCode sets CodeID and builds its checks before adding the lookup, the reverse of the
        // other lookup keys. Only CodeID-before-validation is required here, since the
        // POPForLookUp constructor is not given CodeID.
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Inventory.WAREHOUSE_CODE_VALIDATION;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU", "DEPO_ISMI"));
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        // DepotCode is the only key whose LanguageResource first argument is 4 rather than 11.
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(4, 556);
        this.Add("DepotCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1314);
        this.Add("ExportRefID", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        // FXAmount and VATFX are the only keys that pair the dynamic flag with the CurAmount
        // format.
        pop.NDSType = Dorlevel.Data.NDSType.CurAmount;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 0);
        this.Add("VATFX", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1302);
        this.Add("PNoteReportCode2", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.IsDynamicComponent = true;
        pop.RenderList.Add(new Dorlevel.Core.UI.POPRenderData(new Dorlevel.Core.UI.POPPackageRender(Dorlevel.Packages.PackageMajorVersionType.pmvtLowest)));
        // This lookup uses the same catalog, string arguments and CodeID as CustomerCode, so both
        // keys get a code-ID check built from the same CodeID; BFormCrrAccCode differs by being
        // dynamic and by listing the code-ID check first.
        pop.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
        pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(pop.CodeID)));
        pop.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 1673);
        this.Add("BFormCrrAccCode", pop);
        pop = new Dorlevel.Core.UI.NECOPOPForDAL();
        pop.NDSType = Dorlevel.Data.NDSType.Amount;
        pop.LanguageResource = new Dorlevel.Core.LanguageResource(11, 262);
        this.Add("VATAmount", pop);
    }
}
}
