// Stand-in for the RCFRBridge type library, the COM interface of the legacy desktop program that
// the Forerunner bridge (823_Dorlevel) serves (not served by any registry here): only the members
// this project's code calls, written from its callers.
namespace RCFRBridge
{
    /// <summary>Company parameters of the running package (Dorlevel.Forerunner.FRProfdec).</summary>
    public interface IGV : IRCBasisClass
    {
        bool LocalWarehouse { get; }
        bool Promotion { get; }
        bool PriceSystem { get; }
        bool MultipleCash { get; }
        sbyte FirmFXType { get; }
        bool SalesmanSystem { get; }
        bool FXSystem { get; }
        sbyte FXRatio { get; }
        bool CustomerReportCode { get; }
        bool IntegratedAccountSystem { get; }
        IIntegration Customer_PNIntegration { get; }
        IIntegration Customer_CheckIntegration { get; }
        IIntegration Company_PNIntegration { get; }
        IIntegration Company_CheckIntegration { get; }
        ICAIntegration CAIntegration { get; }
        IInventoryIntegration InventoryIntegration { get; }
        IInvoiceIntegration InvoiceIntegration { get; }
        string FXIntegrationDebitCode { get; }
        string FXIntegrationCreditCode { get; }
        bool AskUserIdOnIntegration { get; }
        bool SerialIDSystem { get; }
        bool MixPackSystem { get; }
        bool PrivateAccClosingByProject { get; }
        bool PrivateAccFormNotShow { get; }
        bool BranchIncludedCostingSystem { get; }
        bool BranchSupportAccounting { get; }
        TFRCAUsageType CAUsageType { get; }
        string PurchaseOTVCode { get; }
        string SalesOTVCode { get; }
        bool RefCodeSupport { get; }
        bool BankIntegrated { get; }
        int EntityCode { get; }
        int HeadQuarterCode { get; }
        string EntityTitle { get; }
        bool IsHeadQuarter { get; }
        string BranchIDs { get; }
        int RoundScale { get; }
        bool PurchaseRetDiscountPerItem { get; }
        bool SalesRetDiscountPerItem { get; }
        sbyte PurchaseRetDiscountSalesCodeId { get; }
        sbyte SalesRetDiscountSalesCodeId { get; }
        bool VariantConfiguratorSystem { get; }
        sbyte PurchOTVSalesCodeId { get; }
        sbyte SalesOTVSalesCodeId { get; }
        string PurchRetOTVCode { get; }
        string SalesRetOTVCode { get; }
        TFRVariantConfDescType VariantConfDescType { get; }
        string InventoryCASystemType_CBck6 { get; }
        string InventoryCASystemType_CBck7 { get; }
    }

    /// <summary>Integration settings of one note/cheque kind (Dorlevel.Forerunner.RCIntegration).</summary>
    public interface IIntegration
    {
    }

    /// <summary>Current account integration settings (Dorlevel.Forerunner.RCCAIntegration).</summary>
    public interface ICAIntegration
    {
    }

    /// <summary>Inventory integration settings (Dorlevel.Forerunner.RCInventoryIntegration).</summary>
    public interface IInventoryIntegration
    {
    }

    /// <summary>Invoice integration settings (Dorlevel.Forerunner.RCInvoiceIntegration).</summary>
    public interface IInvoiceIntegration
    {
        bool SalesInvIntegrated { get; }
        bool PurchaseInvIntegrated { get; }
    }
}
