/*
 * Builds and stores a budget report for one budget and group code. PrepareReport runs a fixed
 * sequence. First it loads the budget record, its terms and the group's exchange-rate forecasts.
 * It then creates one report component per budget component row, each holding a value per term
 * plus an optional former-year value, and compiles the registered scripts. Next it walks each
 * component tree children first, computing ReportValues into a table keyed by component and term.
 * Finally it deletes the budget's stored values, inserts the new ones and stamps the report date.
 * FTermDAL is a shared cursor: several methods rewind and advance it, and key building reads its
 * current row.
 */
using System;
using System.Collections;

using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Forerunner;
using System.Workflow.ComponentModel.Serialization;
using Dorlevel.Customization.Compiler;
using Dorlevel.DAL.Common;
using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.Resource.Common;

namespace Dorlevel.BLL.Core.Budget
{
    public class BudgetReportBLL : DRAVEVIA
    {        
        /// <summary>
        /// A single compiler, created in the constructor. Components receive it while they are
        /// being built, and CompileAssembly runs only once they all exist.
        /// </summary>
        VBExpressionCompiler FVBSCompiler;
        BudgetReportInfoBLL FReportInfo;
        ButceDonemTraDAL FTermDAL;

        /// <summary>
        /// Computed ReportValues keyed "ComponentId&amp;TermId", with -1 as the term for
        /// former-year values. PrepareReportValues fills it and the insert methods read it.
        /// </summary>
        Hashtable FReportValues;
        /// <summary>
        /// Exchange rates held as strings and keyed "FXType&amp;TermId" (see GetRatesKey). They are
        /// passed to each component when it computes its values.
        /// </summary>
        Hashtable FFXRates;

        int FBudgetId;
        string FGroupCode;

        #region GetterMethods

        /// <summary>
        /// Returns the firm's FX type only when the FX system is on, and -1 otherwise.
        /// </summary>
        int GetFirmFXType()
        {
            using (FrBridgeGlobal MainFrGlobal = new FrBridgeGlobal(false))
            {
                if ((MainFrGlobal.RCBasisClass as RCFRBridge.IGV).FXSystem)
                    return (MainFrGlobal.RCBasisClass as RCFRBridge.IGV).FirmFXType;
            }

            return -1;
        }

        ButceBilesenMasDAL GetBudgetComponents()
        {
            using (ButceBilesenMasDM BComponentDM = new ButceBilesenMasDM())
                return BComponentDM.GetBudgetComponents(FBudgetId);
        }

        ButceMasDAL GetBudgetInfo()
        {
            using (ButceMasDM BudgetDM = new ButceMasDM())
                return BudgetDM.GetBudget(FBudgetId);
        }

        #endregion

        #region Preparing Values

        /// <summary>
        /// Clears the info, values and rates so that a repeated PrepareReport on the same instance
        /// starts empty. It then loads the budget record and hands RCCoreLib.Assert a not-found
        /// message that names the id.
        /// </summary>
        void InitializeReportInfo()
        {
                FReportInfo.Clear();
                FReportValues.Clear();
                FFXRates.Clear();
                FReportInfo.BudgetMasInfo = GetBudgetInfo();
                RCCoreLib.Assert(RCCoreLib.NotAssigned(FReportInfo.BudgetMasInfo), TextResource.CouldNotFound("Budget with budget id " + FBudgetId.ToString()));
        }

        /// <summary>
        /// Fills FFXRates from the group's forecast rows. Each row sets its per-term key, and the
        /// first row seen for an FX type also sets that type's -1 key. For example, rows (type 1,
        /// term 5, 2.5) then (type 1, term 6, 2.7) give "1&amp;-1"="2.5", "1&amp;5"="2.5" and
        /// "1&amp;6"="2.7".
        /// </summary>
        void PrepareFXRates()
        {
            TblButceKurTahminDAL FXTable = null;
            using (TblButceKurTahminDM FXTableDM = new TblButceKurTahminDM())
                FXTable = FXTableDM.GetGroupFxForecasts(FBudgetId, FGroupCode);

            FXTable.MoveFirst();
            while (!FXTable.EOF)
            {
                if (!FFXRates.ContainsKey(GetRatesKey(FXTable.FXType, -1)))
                    FFXRates[GetRatesKey(FXTable.FXType, -1)] = FXTable.ExchangeRate.ToString();                
                FFXRates[GetRatesKey(FXTable.FXType, FXTable.TermId)] = FXTable.ExchangeRate.ToString();

                FXTable.MoveNext();
            }            
        }

        void PrepareTermInfo()
        {
            using (ButceDonemTraDM TermDM = new ButceDonemTraDM())
                FTermDAL = TermDM.GetBudgetTermsByBudgetId(FBudgetId);
        }

        /// <summary>
        /// The order matters. InitializeReportInfo must clear old state first, and the terms must
        /// be loaded before PrepareInternalInfo iterates over them.
        /// </summary>
        void PrepareReportInfo()
        {
            InitializeReportInfo();
            PrepareTermInfo();
            PrepareFXRates();
            PrepareInternalInfo();
        }
        
        /// <summary>
        /// Adds the former-year value to the component's term list, ahead of the per-term values,
        /// when the factory returns one. Components without it get only the per-term values.
        /// </summary>
        void PrepareFormerYearDefaultValues(IReportComponent BComponent, ProviderInfoData InfoData)
        {
            ComponentTermValue TempValue = ComponentTermValueFactory.GetComponentFormerYearDefaultValues(InfoData);
            if (RCCoreLib.Assigned(TempValue))
                BComponent.GetTermList().Add(TempValue);
        }

        /// <summary>
        /// InitializeCompiler must run before any component is built, because each term value is
        /// created with FVBSCompiler. CompileScripts runs only after every component has been added
        /// to FReportInfo.
        /// </summary>
        void PrepareInternalInfo()
        {
            ButceBilesenMasDAL ComponentTable = GetBudgetComponents();
            IReportComponent TempComponent = null;
            int FirmFXType = GetFirmFXType();

            InitializeCompiler();

            #region Create Components

            ComponentTable.MoveFirst();
            while (!ComponentTable.EOF)
            {
                TempComponent = ReportComponentFactory.GetBudgetReportComponent(ComponentTable.ComponentType, ComponentTable.IncKeyNo, ComponentTable.ParentComponentId, ComponentTable.ComponentName,
                                                                               FirmFXType, ComponentTable.FXType);


                ProviderInfoData InfoData = ProviderInfoDataFactory.GetProviderInfoData(ComponentTable);

                PrepareFormerYearDefaultValues(TempComponent, InfoData);
                // The term cursor is rewound for every component, so each component gets a value
                // for every budget term.
                FTermDAL.MoveFirst();
                while (!FTermDAL.EOF)
                {
                    TempComponent.GetTermList().Add(ComponentTermValueFactory.GetComponentTermValue(InfoData, FTermDAL, FVBSCompiler));
                    FTermDAL.MoveNext();
                }

                FReportInfo.AddComponent(TempComponent);

                ComponentTable.MoveNext();
            }

            #endregion

            CompileScripts();
        }

        /// <summary>
        /// Registers the types that scripts may reference and exposes FReportInfo to them under the
        /// name "ReportInfo".
        /// </summary>
        void InitializeCompiler()
        {
            FVBSCompiler.AddReferenceList(typeof(BudgetReportInfoBLL));
            FVBSCompiler.AddReferenceList(typeof(TermInfoBaseDAL));
            FVBSCompiler.AddReferenceList(typeof(Dorlevel.Database.DAL.NECOSerializableData));
            FVBSCompiler.AddReferenceList(typeof(System.Xml.Serialization.IXmlSerializable));
            FVBSCompiler.AddObject("ReportInfo", FReportInfo);
        }

        void CompileScripts()
        {
            FVBSCompiler.CompileAssembly();
        }

        #endregion

        #region Setting Values To Database

        /// <summary>
        /// Writes the component's former-year value, if one was computed, as a single record in its
        /// own insert call. The record carries only plan fields and no term id.
        /// </summary>
        void InsertFormerYearValuestoDB(IReportComponent BComponent)
        {
            ReportValues TempValues = null;
            BilesenDonemDegerTraDAL BVDAL = new BilesenDonemDegerTraDAL();

            TempValues = FReportValues[GetFormerYearReportValueKey(BComponent)] as ReportValues;
            if (RCCoreLib.Assigned(TempValues))
            {
                BVDAL.StartNewRecord();

                BVDAL.ComponentId = BComponent.GetComponentId();

                BVDAL.PlanQuantity = TempValues.PlanQuantity;
                BVDAL.PlanAmount = TempValues.PlanAmount;
                BVDAL.PlanPrice = TempValues.PlanPrice;
                BVDAL.PlanFXAmount = TempValues.PlanFXAmount;
                BVDAL.PlanFXPrice = TempValues.PlanFXPrice;
                BVDAL.PlanFirmFXAmount = TempValues.PlanFirmFXAmount;
                BVDAL.PlanFirmFXPrice = TempValues.PlanFirmFXPrice;

                BVDAL.CommitNewRecord();

                using (BilesenDonemDegerTraDM BVDM = new BilesenDonemDegerTraDM())
                    BVDM.InsertReportValues(BVDAL);
            }
        }

        /// <summary>
        /// Inserts the former-year record first. It then gathers one record per term whose key has
        /// a computed value into one BVDAL and inserts them together. Terms with no value are
        /// skipped, and nothing is inserted when every term is missing.
        /// </summary>
        void InsertValuestoDB(IReportComponent BComponent)
        {
            ReportValues TempValues = null;

            InsertFormerYearValuestoDB(BComponent);

            BilesenDonemDegerTraDAL BVDAL = new BilesenDonemDegerTraDAL();

            FTermDAL.MoveFirst();
            while (!FTermDAL.EOF)
            {
                // GetReportValueKey reads the term at the cursor, so the key always matches the
                // term whose id is written on this record.
                TempValues = FReportValues[GetReportValueKey(BComponent)] as ReportValues;
                if (RCCoreLib.Assigned(TempValues))
                {

                    BVDAL.StartNewRecord();

                    BVDAL.ComponentId = BComponent.GetComponentId();
                    BVDAL.TermId = FTermDAL.IncKeyNo;

                    BVDAL.ActualQuantity = TempValues.ActualQuantity;
                    BVDAL.ActualAmount = TempValues.ActualAmount;
                    BVDAL.ActualPrice = TempValues.ActualPrice;
                    BVDAL.ActualFXAmount = TempValues.ActualFXAmount;
                    BVDAL.ActualFXPrice = TempValues.ActualFXPrice;
                    BVDAL.ActualFirmFXAmount = TempValues.ActualFirmFXAmount;
                    BVDAL.ActualFirmFXPrice = TempValues.ActualFirmFXPrice;

                    BVDAL.PlanQuantity = TempValues.PlanQuantity;
                    BVDAL.PlanAmount = TempValues.PlanAmount;
                    BVDAL.PlanPrice = TempValues.PlanPrice;

                    BVDAL.PlanFXPrice = TempValues.PlanFXPrice;
                    BVDAL.PlanFXAmount = TempValues.PlanFXAmount;

                    BVDAL.PlanFirmFXPrice = TempValues.PlanFirmFXPrice;
                    BVDAL.PlanFirmFXAmount = TempValues.PlanFirmFXAmount;

                    BVDAL.ForecastQuantity = TempValues.ForecastQuantity;
                    BVDAL.ForecastAmount = TempValues.ForecastAmount;
                    BVDAL.ForecastPrice = TempValues.ForecastPrice;

                    BVDAL.ForecastFXAmount = TempValues.ForecastFXAmount;
                    BVDAL.ForecastFXPrice = TempValues.ForecastFXPrice;

                    BVDAL.ForecastFirmFXAmount = TempValues.ForecastFirmFXAmount;
                    BVDAL.ForecastFirmFXPrice = TempValues.ForecastFirmFXPrice;

                    BVDAL.CommitNewRecord();
                }

                FTermDAL.MoveNext();
            }

            if(!BVDAL.IsEmpty)
                using (BilesenDonemDegerTraDM BVDM = new BilesenDonemDegerTraDM())
                    BVDM.InsertReportValues(BVDAL);
        }

        void DeleteOldValues(int BudgetId)
        {
            using (BilesenDonemDegerTraDM ValuesDM = new BilesenDonemDegerTraDM())
                ValuesDM.DeleteValuesByBudgetId(BudgetId);
        }

        /// <summary>
        /// A post-order walk: all descendants are written before the component itself, and a leaf
        /// is written directly.
        /// </summary>
        void InternalInsertReportValues(IReportComponent BComponent)
        {
            if (BComponent.HasChild())
            {
                foreach (IReportComponent TempComponent in BComponent.GetChilds())
                {
                    InternalInsertReportValues(TempComponent);
                }

                InsertValuestoDB(BComponent);
            }
            else
            {
                InsertValuestoDB(BComponent);
            }
        }

        void InsertReportValues()
        {
            foreach (IReportComponent BComponent in FReportInfo.Components)
            {
                InternalInsertReportValues(BComponent);
            }
        }

        /// <summary>
        /// Stores today's date, without the time of day, as the budget's last report date.
        /// </summary>
        void UpdateReportDate(int BudgetId)
        {

            using (ButceMasDM BudgetDM = new ButceMasDM())
                BudgetDM.UpdateLastReportDate(BudgetId, DateTime.Now.Date);
        }

        #endregion

        /// <summary>
        /// Builds the key from the component and the term at the current FTermDAL row. Component 12
        /// with the cursor on term 34 gives "12&amp;34", so callers must position the cursor first.
        /// </summary>
        string GetReportValueKey(IReportComponent BComponent)
        {
            int ComponentId = BComponent.GetComponentId();
            int TermId = FTermDAL.IncKeyNo;

            return ComponentId.ToString() + '&' + TermId.ToString();
        }

        /// <summary>
        /// The former-year key: component 12 gives "12&amp;-1", matching the -1 term used for
        /// former-year values.
        /// </summary>
        string GetFormerYearReportValueKey(IReportComponent BComponent)
        {
            return BComponent.GetComponentId().ToString() + '&' + (-1);
        }

        /// <summary>
        /// Stores the former-year value only when the component returns one for term -1.
        /// </summary>
        void AddFormerYearDefaultValue(IReportComponent BComponent)
        {
            ReportValues TempValue = BComponent.GetReportValuesByTermId(-1, FFXRates);
            if (RCCoreLib.Assigned(TempValue))
                FReportValues[GetFormerYearReportValueKey(BComponent)] = TempValue;
        }

        /// <summary>
        /// Computes one value per term and stores it even when it is null; the insert step then
        /// skips those keys.
        /// </summary>
        void AddReportValues(IReportComponent BComponent)
        {
            FTermDAL.MoveFirst();

            AddFormerYearDefaultValue(BComponent);

            while (!FTermDAL.EOF)
            {
                FReportValues[GetReportValueKey(BComponent)] = BComponent.GetReportValuesByTermId(FTermDAL.IncKeyNo, FFXRates);

                FTermDAL.MoveNext();
            }
        }

        /// <summary>
        /// Marks the component active in FReportInfo, then computes its descendants' values before
        /// its own. This means the children's entries already exist in FReportValues when the
        /// parent's values are computed.
        /// </summary>
        void InternalPrepareReportValues(IReportComponent BComponent)
        {
            FReportInfo.PrepareActiveComponent(BComponent.GetComponentId());            

            if (BComponent.HasChild())
            {
                foreach (IReportComponent TempComponent in BComponent.GetChilds())
                {
                    InternalPrepareReportValues(TempComponent);
                }

                AddReportValues(BComponent);
            }
            else
            {
                AddReportValues(BComponent);
            }

            
        }

        void PrepareReportValues()
        {
            foreach (IReportComponent BComponent in FReportInfo.Components)
            {
                InternalPrepareReportValues(BComponent);
            }
        }

        /// <summary>
        /// Builds a rate key such as "1&amp;5" for FX type 1 in term 5, or "1&amp;-1" for that
        /// type's default rate.
        /// </summary>
        string GetRatesKey(int FXType, int TermId)
        {
            return FXType.ToString() + '&' + TermId.ToString();
        }

        /// <summary>
        /// The compiler, the info object and both tables are created once here and reused by every
        /// PrepareReport call on this instance.
        /// </summary>
        public BudgetReportBLL() : base()
        {
            FVBSCompiler = new VBExpressionCompiler();
            FReportInfo = new BudgetReportInfoBLL();

            FReportValues = new Hashtable();
            FFXRates = new Hashtable();
        }

        /// <summary>
        /// A null group code is treated as empty. Stored values are deleted only after all new
        /// values have been computed; the new set is then inserted and the report date updated.
        /// </summary>
        public void PrepareReport(int BudgetId, string GroupCode)
        {
            this.FBudgetId = BudgetId;
            this.FGroupCode = RCCoreLib.Assigned(GroupCode) ? GroupCode : String.Empty;

            PrepareReportInfo();

            PrepareReportValues();

            DeleteOldValues(BudgetId);

            InsertReportValues();

            UpdateReportDate(BudgetId);            
        }

    }
}
