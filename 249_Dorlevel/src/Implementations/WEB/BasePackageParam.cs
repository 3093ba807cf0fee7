/*
 * Collects package parameters for the current package from an FrBridgeGlobal object and returns
 * the ones a caller asks for. PackParamProvider picks the parameter class registered for the
 * current package type, falling back to BasePackageParam, and creates an instance of it on each
 * call. GetParamList fills a table with every parameter through the virtual DoAddPackageParam,
 * where TSPackageParam adds its own keys after the base ones. It then copies only the requested
 * keys whose values are assigned.
 */
using System;
using System.Collections;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;

using Dorlevel.Localization;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using RCFRBridge;


namespace Dorlevel.Implementations.WEB
{
    internal class BasePackageParam
    {
        /// <summary>
        /// Sets the common keys; an override that assigns the same key afterwards replaces the
        /// value set here.
        /// </summary>
        protected virtual void DoAddPackageParam(Hashtable list, FrBridgeGlobal frGlobal)
        {
            list["Common.CTitle"] = frGlobal.RCBasisClass.CompanyName;
            list["Common.NFD"] = frGlobal.RCBasisClass.NFDSystem;
            list["Common.Workplace"] = frGlobal.RCBasisClass.WorkPlaceSystem;
            list["Common.DBName"] = RCGlobals.Current.CurrentDB.CompanyName;
            list["Common.Currency"] = frGlobal.RCBasisClass.Currency;
            list["Common.PackageMajorVersion"] = frGlobal.RCBasisClass.DorlevelPrgId;
        }

        public Hashtable GetParamList(string[] paramKeys)
        {
            // The bridge object is disposed when the using block ends, so every value is read from
            // it inside this block.
            using (FrBridgeGlobal fGlobal = new FrBridgeGlobal())
            {
                Hashtable myTable = new Hashtable();
                DoAddPackageParam(myTable, fGlobal);

                Hashtable ht = new Hashtable();

                // Keys missing from the table, or whose value RCCoreLib.Assigned rejects, are left
                // out of the result.
                foreach (string param in paramKeys)
                {
                    object value = myTable[param];
                    if (RCCoreLib.Assigned(value))
                        ht[param] = value;
                }
                return ht;
            }
        }
    }

    internal class TSPackageParam : BasePackageParam
    {
        protected override void DoAddPackageParam(Hashtable list, FrBridgeGlobal frGlobal)
        {
            base.DoAddPackageParam(list, frGlobal);
            //TS
            RCFRBridge.IGV igv = frGlobal.RCBasisClass as RCFRBridge.IGV;
            list["Core.Project"] = igv.ProjectSupport;
            list["Core.ReferenceCode"] = igv.RefCodeSupport;
            list["Core.FXSystem"] = igv.FXSystem;
            list["Core.SalesmanSystem"] = igv.SalesmanSystem;
            list["Core.IsHolding"] = (igv.EntityCode == 0);
            list["Core.IsHeadQuarter"] = igv.IsHeadQuarter;
            // Counts the pieces left after splitting on '}', including a trailing empty one; for
            // example, "{1}{2}" splits into "{1", "{2" and "", giving 3.
            list["Core.BranchsCount"] = igv.BranchIDs.Split("}".ToCharArray()).Length;
            //Core
            list["Core.IsPriceSystem"] = igv.PriceSystem;
            list["Core.LocalWarehouse"] = igv.LocalWarehouse;
            list["Core.FXAccountingSupport"] = igv.FXAccountingSupport;
            list["Core.VariantConfigurationSystem"] = igv.VariantConfiguratorSystem;
            list["Core.BranchIncludedCostingSystem"] = igv.BranchIncludedCostingSystem;
            list["Core.BranchSupportAccounting"] = igv.BranchSupportAccounting;
            // FiscalYear is converted to int once and used both for the stored year and for the
            // flag after it; for example, 2005 sets IsYTLCompany to true and 2004 sets it to
            // false.
            int fiscalYear = Convert.ToInt32(frGlobal.RCBasisClass.FiscalYear);
            list["Common.FiscalYear"] = fiscalYear;
            list["Common.IsYTLCompany"] =  fiscalYear > 2004;
            list["Common.CompanyFXType"] = igv.FirmFXType;
            list["Common.EntityCode"] = igv.EntityCode;
            //GLBridge
            list["Common.AskUserIdOnIntegration"] = igv.AskUserIdOnIntegration;
            list["IntegratedAccountSystem"] = igv.IntegratedAccountSystem;
            //Treasuriy
            list["Core.BankIntegrated"] = igv.BankIntegrated;
            list["Core.FxRatioProcessing"] = igv.FXRatioProcessing;
            //General
            list["Core.IsExportModuleExist"] = igv.get_IsModuleInstalled((int)License.InstallableItems.iemIhracat);
            list["Core.IsCostAccountModuleExist"] = igv.get_IsModuleInstalled((int)License.InstallableItems.iemMalMuh);
            list["Core.IsGeneralAccountModuleExist"] = igv.get_IsModuleInstalled((int)License.InstallableItems.iemGenMuhasebe);
            list["Core.IsInflationModuleExist"] = igv.get_IsModuleInstalled((int)License.InstallableItems.iemEnflasyon);

            // Stored as a byte rather than as the bridge's own type.
            list["CAUsageType"] = (byte)igv.CAUsageType;
            list["CustomerReportCode"] = igv.CustomerReportCode;
            list["SalesInvIntegrated"] = igv.InvoiceIntegration.SalesInvIntegrated;
            list["PurchaseInvIntegrated"] = igv.InvoiceIntegration.PurchaseInvIntegrated;
            list["MultipleCashSupported"] = igv.MultipleCash;

        }
    }

    public static class PackParamProvider
    {
        /// <summary>
        /// fPacks is already initialized when this body runs, because static field initializers run
        /// first even when they are declared after the constructor.
        /// </summary>
        static PackParamProvider()
        {
            fPacks[PackageType.Base] = typeof(BasePackageParam);
            fPacks[PackageType.TEMELSET] = typeof(TSPackageParam);
        }

        static Hashtable fPacks = new Hashtable();

        public static Hashtable GetParamList(string[] paramKeys)
        {
            // Package types without a registered class use BasePackageParam, so only the common
            // keys are available to them.
            object fType = fPacks[RCGlobals.Current.CurrentPack.PType];
            if (RCCoreLib.NotAssigned(fType))
                fType = fPacks[PackageType.Base];
            // A new instance is created on every call, so nothing is kept between requests.
            BasePackageParam fBpp = (BasePackageParam)TypeCaching.CreateInstance(fType as Type);
            return fBpp.GetParamList(paramKeys);
        }
    }
}
