/*
 * Base page for RQ documents that keeps a server-side working copy, identified by a GUID string
 * held in ViewState and first obtained from the RQ BLL with a per-user business key. Save,
 * Calculate and ClearRQ pass that GUID to BLL methods. A successful save raises the after-save
 * event with the new document number, then clears the working copy so the next read fetches a
 * fresh identifier. Customer codes live in ViewState, while RQ parameters and the FX table are
 * read through HttpRuntime.Cache under static locks.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using System.Web.UI;
using static Dorlevel.Catalog.Catalogs.BLL.Core.RQ;
using System.Data;
using System.Web;
using System.Web.Caching;
using static Dorlevel.Catalog.Catalogs.DM.Common;
using static Dorlevel.Catalog.Catalogs.DM.Core.RQ;

using System.Linq;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public abstract class RQContainerPage : RCBusinessPage, IRQContainer
    {
        /// <summary>
        /// Static locks are shared by every page instance and user, so a cache miss blocks other
        /// requests for the same cache while the BLL call runs.
        /// </summary>
        private static readonly object paramLockObj = new object();
        private static readonly object cacheLockObj = new object();

        private bool fSaveOk;
        /// <summary>
        /// Subclasses can clear AllowSave, for example from a before-save handler, to skip the BLL
        /// save.
        /// </summary>
        protected bool AllowSave = true;
        protected TEKLIFMASEDAL savedEDAL;

        public bool VerifyRenderingInServerFormEnabled = true;
               
        protected OnBeforePersistentSave fOnBeforePersistentSave;
        protected OnAfterPersistentSave fOnAfterPersistentSave;
        protected OnPrepareRQ fOnPrepareRQ;
        protected OnCustomerCodeChangedEvent fOnCustomerCodeChanged;

        protected abstract InvoiceUseType GetDocumentType();

        protected bool SaveOk
        {
            get { return fSaveOk; }
            set { fSaveOk = value; }
        }

        public override void VerifyRenderingInServerForm(Control control)
        {
            // With the flag off the base check is skipped, so controls can be rendered outside the
            // server form without the usual exception.
            if (VerifyRenderingInServerFormEnabled)
            {
                base.VerifyRenderingInServerForm(control);
            }
        }

        protected virtual string InternalActiveDocumentId
        {
            get
            {
                // The first read asks the BLL for an id tied to BusinessKey and ProgramId and
                // stores it in ViewState; assigning null makes the next read ask again.
                object lID = ViewState["IntActiveDocId"];
                if (RCCoreLib.NotAssigned(lID))
                {
                    lID = (String)InvokeBll(RQ_BLL, "GetRQUniqueId", BusinessKey, ProgramId);
                    ViewState["IntActiveDocId"] = lID;
                }
                return lID.ToString();
            }
            set
            {
                ViewState["IntActiveDocId"] = value;
            }
        }

        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        protected override void OnPreInit(EventArgs e)
        {
            // Event validation is turned off before the base pre-init runs, so posted values not
            // registered during rendering are not rejected.
            Page.EnableEventValidation = false;
            base.OnPreInit(e);
        }

        protected virtual void DoClearRQ()
        {
            // ActiveDocumentId must be a valid GUID string, or new Guid throws FormatException.
            InvokeBll(RQ_BLL, "ClearRQ", new Guid(ActiveDocumentId));
            // Clearing the stored id makes InternalActiveDocumentId fetch a new one on its next
            // read.
            InternalActiveDocumentId = null;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            // Adds three parameter keys to whatever the base list holds.
            list.Add("Core.Project");
            list.Add("Core.LocalWarehouse");
            list.Add("Core.SalesmanSystem");
        }

        public void Save()
        {
            Save(true, true, true);
        }
        
        public void Save(bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            // Before-save handlers run even when AllowSave ends up false.
            if (RCCoreLib.Assigned(fOnBeforePersistentSave))
            {
                fOnBeforePersistentSave();
            }
            if (AllowSave)
            {
                savedEDAL = (TEKLIFMASEDAL)InvokeBll(RQ_BLL, "SaveRQ", new Guid(ActiveDocumentId), calcByCond, calcByItCard, calcByPriSys);
                // A null result from SaveRQ leaves SaveOk false and skips both the event and the
                // clear; when AllowSave is false, SaveOk keeps its previous value.
                fSaveOk = RCCoreLib.Assigned(savedEDAL);
                if (RCCoreLib.Assigned(fOnAfterPersistentSave) && SaveOk)
                {
                    // The after-save event fires before DoClearRQ, so handlers still see the old
                    // ActiveDocumentId.
                    fOnAfterPersistentSave(new PersistedDocEventArgs(savedEDAL.DocumentNumber));
                }
                if (SaveOk)
                {
                    DoClearRQ();
                }
            }
        }

        public void Calculate()
        {
            Calculate(true, true, true);
        }

        public void Calculate(bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            // Recalculates the working document without saving; the flags are passed straight to
            // CalculateRQ.
            InvokeBll(RQ_BLL, "CalculateRQ", new Guid(ActiveDocumentId), calcByCond, calcByItCard, calcByPriSys);
        }

        public void PrepareRQ()
        {
            if (RCCoreLib.Assigned(fOnPrepareRQ))
            {
                fOnPrepareRQ();
            }
        }

        public void ClearRQ()
        {
            DoClearRQ();
        }

        public string ActiveDocumentId
        {
            get { return InternalActiveDocumentId; }
        }

        public InvoiceUseType DocumentType
        {
            get { return GetDocumentType(); }
        }

        [DorlevelCategory("Customer Code")]
        public virtual string CustomerCode
        {
            get
            {
                return ViewState.GetValue<string>("CustomerCode");
            }
            set
            {
                // The change event fires only when the value actually differs, so reassigning the
                // same code is silent.
                if (CustomerCode != value)
                {
                    ViewState["CustomerCode"] = value;
                    if (RCCoreLib.Assigned(fOnCustomerCodeChanged))
                    {
                        fOnCustomerCodeChanged(value);
                    }
                }
            }
        }

        [DorlevelCategory("Delivery Customer Code")]
        public string DelCustCode
        {
            get
            {
                return ViewState.GetValue<string>("DelCustCode");
            }
            set
            {
                ViewState["DelCustCode"] = value;
            }
        }

        public string BusinessKey
        {
            // One working RQ per user: every page of the same user derives the same key.
            get { return "RQ_" + LogonDetail.UserInformationKey; }
        }

        [DorlevelCategory]
        public event OnBeforePersistentSave OnBeforePersistentSave
        {
            add { fOnBeforePersistentSave += value; }
            remove { fOnBeforePersistentSave -= value; }
        }

        [DorlevelCategory]
        public event OnAfterPersistentSave OnAfterPersistentSave
        {
            add { fOnAfterPersistentSave += value; }
            remove { fOnAfterPersistentSave -= value; }
        }

        [DorlevelCategory]
        public event OnCustomerCodeChangedEvent OnCustomerCodeChanged
        {
            add { fOnCustomerCodeChanged += value; }
            remove { fOnCustomerCodeChanged -= value; }
        }

        [DorlevelCategory]
        public event OnPrepareRQ OnPrepareRQ
        {
            add { fOnPrepareRQ += value; }
            remove { fOnPrepareRQ -= value; }
        }

        #region RQ Parameter Cache

        protected TEKLIFPRM RQParameters
        {
            get
            {
                object lParams = null;
                lock (paramLockObj)
                {
                    // The key combines document type and user key, e.g. type T and user key U give
                    // RQ_PARAMS_T_RQ_U, so different users get separate entries.
                    string lKey = "RQ_PARAMS_" + DocumentType.ToString() + "_" + BusinessKey;
                    lParams = HttpRuntime.Cache[lKey];
                    if (RCCoreLib.NotAssigned(lParams))
                    {
                        lParams = InvokeBll(RQ_COMMON_BLL, "TypeToParameter", LogonDetail, DocumentType) as TEKLIFPRM;
                        // Assert throws the setup message when no parameters come back, before
                        // Cache.Add, so a missing parameter set is not cached and is looked up
                        // again on the next read.
                        RCCoreLib.Assert(RCCoreLib.NotAssigned(lParams), "Lojistik / Satış -> Talep / Teklif -> Talep / Teklif Parametreleri ekranından parametrelerinizi kaydetmeniz gerekmektedir.");

                        // One entry per document type and user. It is dropped after 24
                        // hours without reads, or earlier under memory pressure because of its Low
                        // priority.
                        HttpRuntime.Cache.Add(
                            lKey,
                            lParams,
                            null,
                            Cache.NoAbsoluteExpiration,
                            TimeSpan.FromHours(24),
                            CacheItemPriority.Low,
                            null);
                    }
                }
                // Returns the cached object, which may be shared by several requests of the same
                // user and type.
                return lParams as TEKLIFPRM;
            }
        }

        /// <summary>
        /// Public access to the cached RQ parameters for child controls.
        /// </summary>
        public TEKLIFPRM GetParameters()
        {
            return RQParameters;
        }

        #endregion

        #region FX Cache

        protected DataTable FXDataTable
        {
            get
            {
                object lFX = null;
                lock (cacheLockObj)
                {
                    // A single app-wide entry holds the FX table for all users and document types,
                    // with the same 24-hour sliding expiry and Low priority as the parameter
                    // cache.
                    lFX = HttpRuntime.Cache["FX_DT"];
                    if (RCCoreLib.NotAssigned(lFX))
                    {
                        lFX = InvokeBll(KUR_DM, "GetFXDataTable") as DataTable;
                        HttpRuntime.Cache.Add(
                            "FX_DT",
                            lFX,
                            null,
                            Cache.NoAbsoluteExpiration,
                            TimeSpan.FromHours(24),
                            CacheItemPriority.Low,
                            null);
                    }
                }
                return lFX as DataTable;
            }
        }

        public string GetFxName(byte fxType)
        {
            // Filters on the SIRA column, e.g. fxType 2 gives the expression SIRA=2, and returns
            // ISIM of the first matching row or an empty string when none match.
            DataRow row = FXDataTable.Select("SIRA=" + fxType.ToString()).FirstOrDefault();
            if (RCCoreLib.Assigned(row))
            {
                return row["ISIM"].ToString();
            }
            else
            {
                return "";
            }
        }

        #endregion
    }
}
