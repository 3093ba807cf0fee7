/*
 * Base for invoice pages. It forwards each IInvoiceContainer operation to the invoice business
 * layer through InvokeBll and caches shared lookup data. Save, Update and SaveAsTemplate keep the
 * returned InvoiceEDAL in savedEDAL and then clear the working invoice for the same guid;
 * NetliteSave returns savedEDAL afterwards. Calculate and GetInvoice return their result directly.
 * The parameterless overloads pass true for the three calculation flags with Guid.Empty, and the
 * Netlite ones pass false. The exchange rate table and the invoice parameters live in
 * HttpRuntime.Cache, filled under static locks.
 */
using System;
using System.Collections.Generic;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.DM.Common;
using System.Data;
using System.Web.Caching;
using System.Linq;
using System.Web;
using System.Web.UI;
using Dorlevel.Core;
using System.ComponentModel;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    /// <summary>
    /// Tüm WebForms tarafindaki Fatura ekranlarinin base sinifi
    /// </summary>
    public abstract partial class InvoiceContainerPage : RCBusinessPage, IInvoiceContainer
    {
        protected InvoiceEDAL savedEDAL = null;
        /// <summary>
        /// Public switch: when false, VerifyRenderingInServerForm skips the base check, so a
        /// control can be rendered outside a server form without ASP.NET throwing.
        /// </summary>
        public bool VerifyRenderingInServerFormEnabled = true;

        public abstract void SetInterfaces();

        protected abstract InvoiceUseType GetDocumentType();

        public override void VerifyRenderingInServerForm(Control control)
        {
            if (VerifyRenderingInServerFormEnabled)
                base.VerifyRenderingInServerForm(control);
        }

        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        protected override void OnPreInit(EventArgs e)
        {
            // Event validation is turned off for every invoice page, before the base PreInit runs.
            base.Page.EnableEventValidation = false;
            base.OnPreInit(e);


        }

        /// <summary>
        /// Clears the working invoice for the guid. Save, Update and SaveAsTemplate call it after
        /// the business call, and derived pages may override it.
        /// </summary>
        protected virtual void DoClearInvoice(Guid ropGuid)
        {
            InvokeBll(INVOICE_BLL, "ClearInvoice", ropGuid);
        }

        public bool IsNetlite
        {
            // True only when the Common.PackageMajorVersion parameter, cast to
            // PackageMajorVersionType, equals pmvtLowest.
            get { return (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest; }
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            // Base keys are added first, then the currency, project, warehouse, salesman and the
            // two invoice integration keys.
            base.DoAddParameterKeyList(list);
            list.Add("Common.Currency");
            list.Add("Core.Project");
            list.Add("Core.LocalWarehouse");
            list.Add("Core.SalesmanSystem");
            list.Add("SalesInvIntegrated");
            list.Add("PurchaseInvIntegrated");
        }

        #region IInvoiceContainer Members below.

        public void Save()
        {
            // Full calculation, with all three flags true, under the empty guid.
            Save(true, true, true, Guid.Empty.ToString());
        }

        public InvoiceEDAL NetliteSave(bool isNewRecord, string ropGuid)
        {
            // New records go through Save with all calculation flags false, and existing ones
            // through Update. Either way the return is savedEDAL, which is null if the business
            // layer did not answer with an InvoiceEDAL.
            if (isNewRecord)
            {
                Save(false, false, false, ropGuid);
            }
            else
            {
                Update(ropGuid);
            }
            return savedEDAL;
        }

        public void Update(string ropGuid)
        {
            // new Guid throws on a string that is not a guid. In that case neither the update nor
            // the clear happens.
            savedEDAL = this.InvokeBll(INVOICE_BLL, "UpdateInvoice", new Guid(ropGuid)) as InvoiceEDAL;
            DoClearInvoice(new Guid(ropGuid));
        }

        public void Delete(InvoiceUseType type, string docNumber, string custCode)
        {
            this.InvokeBll(INVOICE_BLL, "DeleteInvoice", type, docNumber,
                                                                                             custCode);
        }

        public void Save(bool calcByCond, bool calcByItCard, bool calcByPriSys, string ropGuid)
        {
            // The result is stored before the working copy is cleared, so NetliteSave can still
            // return it after DoClearInvoice.
            savedEDAL = this.InvokeBll(INVOICE_BLL, "SaveInvoice", new Guid(ropGuid), calcByCond, calcByItCard, calcByPriSys) as InvoiceEDAL;
            DoClearInvoice(new Guid(ropGuid));
        }

        public void Save(bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            Save(calcByCond, calcByItCard, calcByPriSys, Guid.Empty.ToString());
        }
        public InvoiceEDAL NetliteCalculate(string ropGuid)
        {
            return this.Calculate(false, false, false, ropGuid);
        }

        public InvoiceEDAL Calculate()
        {
            return this.Calculate(true, true, true, Guid.Empty.ToString());
        }
        
        public InvoiceEDAL Calculate(bool calcByCond, bool calcByItCard, bool calcByPriSys, string ropGuid)
        {
            // Calculation leaves savedEDAL alone and clears nothing, so the working invoice stays
            // in place for a later save.
            return this.InvokeBll(INVOICE_BLL, "CalculateInvoice", new Guid(ropGuid), calcByCond, calcByItCard, calcByPriSys) as InvoiceEDAL;
        }

        public InvoiceEDAL GetInvoice(string docNumber, string custCode, InvoiceUseType type)
        {
            return this.InvokeBll(INVOICE_BLL, "GetInvoice", docNumber, custCode, type) as InvoiceEDAL;
        }

        public void SaveAsTemplate(string Description, int progID, string ropGuid)
        {
            savedEDAL = this.InvokeBll(INVOICE_BLL, "SaveInvoiceAsTemplate", new Guid(ropGuid), Description, progID) as InvoiceEDAL;
            DoClearInvoice(new Guid(ropGuid));
        }

        public void ClearInvoice(Guid g)
        {
            DoClearInvoice(g);
        }


        public InvoiceUseType DocumentType
        {
            get
            {
                return GetDocumentType();
            }
        }

        public string BusinessKey
        {
            get
            {
                // Joins the same text as InvoiceConsts.INVOICE_KEY with the user's information
                // key, so each user gets a separate key.
                return "Invoice_" + LogonDetail.UserInformationKey;
            }
        }

        public FATUPRMBASEDAL GetParameters()
        {
            return InvoiceParameters;
        }

        protected DataTable FXDataTable
        {
            get
            {
                object result = null;
                // The static lock makes the cache check and the fill a single step, so parallel
                // requests do not each call GetFXDataTable.
                lock (cacheLockObj)
                {
                    result = HttpRuntime.Cache["FX_DT"];
                    if (RCCoreLib.NotAssigned(result))
                    {
                        result = this.InvokeBll(KUR_DM, "GetFXDataTable") as DataTable;
                        // Sliding expiration keeps the table while it is read at least once in
                        // each 24-hour window. Low priority lets the cache drop it first under
                        // memory pressure, after which the next read loads it again.
                        HttpRuntime.Cache.Add("FX_DT", result, null,
                                         Cache.NoAbsoluteExpiration,
                                        TimeSpan.FromHours(24),
                                        CacheItemPriority.Low, null);
                    }
                }
                return result as DataTable;
            }
        }

        public string GetFxName(byte fxType)
        {
            // Selects the row whose SIRA column equals the byte value; for example, fxType 2 gives
            // the filter SIRA=2. With no match, the result is an empty string.
            DataRow row = FXDataTable.Select("SIRA=" + fxType.ToString()).FirstOrDefault();
            if (RCCoreLib.Assigned(row))
                return row["ISIM"].ToString();
            return "";
        }
        #endregion

        /// <summary>
        /// The sales or the purchase invoice parameters, as the page's document type asks. Each
        /// kind is loaded once under paramLockObj and shared through HttpRuntime.Cache like the
        /// exchange rate table; a kind not recorded yet gives null and is asked for again.
        /// </summary>
        protected FATUPRMBASEDAL InvoiceParameters
        {
            get
            {
                // The catalog name decides both what is loaded and the cache key, so sales and
                // purchase parameters are cached under different keys.
                string catalogName = Dorlevel.BLL.Core.Invoice.Common.InvoiceCommonBLL.IsSalesType(DocumentType)
                    ? Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM
                    : Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_AFATUPRM;
                string cacheKey = "INVOICE_PARAMS_" + catalogName;
                object lParams = null;
                lock (paramLockObj)
                {
                    lParams = HttpRuntime.Cache[cacheKey];
                    if (RCCoreLib.NotAssigned(lParams))
                    {
                        // The WCF lookup runs while paramLockObj is held, so other threads asking
                        // for either kind wait until it returns.
                        lParams = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, catalogName);
                        if (RCCoreLib.Assigned(lParams))
                            HttpRuntime.Cache.Add(cacheKey, lParams, null, Cache.NoAbsoluteExpiration,
                                TimeSpan.FromHours(24), CacheItemPriority.Low, null);
                    }
                }
                return lParams as FATUPRMBASEDAL;
            }
        }

        /// <summary>
        /// Separate static locks, so loading parameters never waits on the exchange rate table or
        /// the other way round.
        /// </summary>
        private static readonly object paramLockObj = new object();
        private static readonly object cacheLockObj = new object();
    }



}
