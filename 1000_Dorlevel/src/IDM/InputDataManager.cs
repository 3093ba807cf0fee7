/*
 * Template base classes for managers that build default input data, run an operation on it and
 * load or save its UI state; each step is wrapped in virtual hooks and public events around an
 * abstract Do method. InternalExecute and InternalSaveUIData pack the input data ahead of any
 * extra parameters, and the sealed overrides in ReportDM and FilterInputDataManager unpack that
 * array by position. ReportDM runs a report through a workflow that recreates the manager from its
 * type name and calls IReportDM.GenerateReport, which sends the request to a reporting service,
 * and stores filters keyed by logon and program.
 */
using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.CodeDom;
using System.Workflow.Runtime;
using Dorlevel.Resource;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Workflow;

namespace Dorlevel.IDM
{
    [RCDescAttribute(0, "Input data manager class")]
    public abstract class InputDataManager<gtInputData> : Dorlevel.NECO.NECODataManager
        where gtInputData : NECOInputData
    {
        /// <summary>
        /// Both default-data events receive the new object and may change it; their handlers run
        /// between the virtual hooks.
        /// </summary>
        public event IDMEventType<gtInputData> OnBeforeDefaultInputData;
        public event IDMEventType<gtInputData> OnAfterDefaultInputData;

        protected abstract void DoSetDefaultValues(gtInputData inputData);

        protected virtual void DoBeforeSetDefaultValues(gtInputData inputData)
        {
        }

        protected virtual void DoAfterSetDefaultValues(gtInputData inputData)
        {
        }

        public gtInputData GetDefaultInputData()
        {
            // CreateInstance needs a public parameterless constructor on gtInputData, otherwise it
            // throws before any hook runs.
            gtInputData lResult = Activator.CreateInstance<gtInputData>();
            // DoBeforeSetDefaultValues runs before subscribers see the object and
            // DoAfterSetDefaultValues after them, so ReportDM's caption is already set when
            // OnBeforeDefaultInputData fires.
            DoBeforeSetDefaultValues(lResult);
            if (OnBeforeDefaultInputData.Assigned()) OnBeforeDefaultInputData(lResult);
            DoSetDefaultValues(lResult);
            if (OnAfterDefaultInputData.Assigned()) OnAfterDefaultInputData(lResult);
            DoAfterSetDefaultValues(lResult);
            return lResult;
        }
    }

    /// <summary>
    /// Adds execute, load and save sequences on top of the default-data one; subclasses implement
    /// the three abstract Do methods and call the Internal methods.
    /// </summary>
    public abstract class IDResultManager<gtFilterInputData, gtReturnData> : InputDataManager<gtFilterInputData>
        where gtFilterInputData : NECOInputData
    {
        public event IDMEventType<gtFilterInputData> OnBeforeExecute;

        /// <summary>
        /// Subscribers receive the result and the input data after DoExecute but before
        /// DoAfterExecute.
        /// </summary>
        public event IDMResultEventType<gtFilterInputData, gtReturnData> OnAfterExecute;

        public event IDMEventType<gtFilterInputData> OnAfterLoadUIData;

        public event IDMEventType<gtFilterInputData> OnBeforeSaveUIData;

        public event IDMEventType<gtFilterInputData> OnAfterSaveUIData;

        protected abstract gtReturnData DoExecute(params object[] paramValues);

        protected abstract gtFilterInputData DoLoadUIData(Reporting.ReportData reportData);

        protected abstract void DoSaveUIData(params object[] paramValues);

        protected virtual void DoBeforeExecute(gtFilterInputData inputData)
        {
        }

        protected virtual void DoAfterExecute(gtFilterInputData inputData)
        {
        }

        protected virtual void DoAfterLoadUIData(gtFilterInputData inputData)
        {
        }

        protected virtual void DoBeforeSaveUIData(gtFilterInputData inputData)
        {
        }

        protected virtual void DoAfterSaveUIData(gtFilterInputData inputData)
        {
        }

        protected gtFilterInputData InternalLoadUIData(Reporting.ReportData reportData)
        {
            // Loading has no before step: the event fires first, then the virtual hook, both on
            // whatever DoLoadUIData returned, which may be null.
            gtFilterInputData lData = DoLoadUIData(reportData);
            if (OnAfterLoadUIData.Assigned())
                OnAfterLoadUIData(lData);
            DoAfterLoadUIData(lData);
            return lData;
        }

        /// <summary>
        /// Same order as the defaults: virtual before-hook, before-event, DoExecute, after-event,
        /// virtual after-hook. DoExecute gets the input data first, then paramValues.
        /// </summary>
        protected gtReturnData InternalExecute(gtFilterInputData inputData, params object[] paramValues)
        {
            DoBeforeExecute(inputData);
            if (OnBeforeExecute.Assigned())
                OnBeforeExecute(inputData);
            gtReturnData lResult = DoExecute(InputAndParams(inputData, paramValues));
            if (OnAfterExecute.Assigned())
                OnAfterExecute(lResult, inputData);
            DoAfterExecute(inputData);
            return lResult;
        }

        /// <summary>
        /// Same order as InternalExecute; DoSaveUIData gets the input data first, then paramValues.
        /// </summary>
        protected void InternalSaveUIData(gtFilterInputData inputData, params object[] paramValues)
        {
            DoBeforeSaveUIData(inputData);
            if (OnBeforeSaveUIData.Assigned())
                OnBeforeSaveUIData(inputData);
            DoSaveUIData(InputAndParams(inputData, paramValues));
            if (OnAfterSaveUIData.Assigned())
                OnAfterSaveUIData(inputData);
            DoAfterSaveUIData(inputData);
        }

        private static object[] InputAndParams(gtFilterInputData inputData, object[] paramValues)
        {
            // Example: input F with params (R) gives (F, R); with no params the result holds F
            // alone.
            object[] lValues = new object[paramValues.Length + 1];
            lValues[0] = inputData;
            paramValues.CopyTo(lValues, 1);
            return lValues;
        }
    }

    /// <summary>
    /// Only narrows the input type to FilterInputData, which ReportDM and FilterInputDataManager
    /// both require.
    /// </summary>
    public abstract class IFDResultManager<gtFilterInputData, gtReturnData> : IDResultManager<gtFilterInputData, gtReturnData>
        where gtFilterInputData : FilterInputData
    {
    }

    [RCDescAttribute(0, "Report data manager class")]
    public abstract class ReportDM<gtFilterInputData> : IFDResultManager<gtFilterInputData, Reporting.ReportResultData>,
        IReportDM
        where gtFilterInputData : FilterInputData
    {
        /// <summary>
        /// Workflow that carries the report inputs as dependency properties, so the runtime can set
        /// them from the parameters passed when it starts.
        /// </summary>
        public class ReportDMSequentialWF : Dorlevel.Workflow.NECOPersistManagerSequentialWF
        {
            /// <summary>
            /// The registered property names match the keys DoReportExecute passes as workflow
            /// parameters and the ReportResult output it reads back.
            /// </summary>
            public static readonly DependencyProperty ReportDMTypeNameProperty =
                DependencyProperty.Register("ReportDMTypeName", typeof(string), typeof(ReportDMSequentialWF));

            public static readonly DependencyProperty FilterInputDataProperty =
                DependencyProperty.Register("FilterInputData", typeof(gtFilterInputData), typeof(ReportDMSequentialWF));

            public static readonly DependencyProperty ReportDataProperty =
                DependencyProperty.Register("ReportData", typeof(Reporting.ReportData), typeof(ReportDMSequentialWF));

            public static readonly DependencyProperty ReportResultProperty =
                DependencyProperty.Register("ReportResult", typeof(Reporting.ReportResultData), typeof(ReportDMSequentialWF));

            /// <summary>
            /// Rebuilds the report manager from ReportDMTypeName, which DoReportExecute fills with
            /// the manager's assembly-qualified type name, and disposes it once the report returns.
            /// </summary>
            protected Reporting.ReportResultData GenerateReport()
            {
                using (IDisposable lObject = TypeCaching.CreateDisposable(ReportDMTypeName))
                {
                    IReportDM lReportDM = lObject as IReportDM;
                    // An object that does not implement IReportDM raises an error instead of
                    // generating anything.
                    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(lReportDM),
                        this, typeof(RCException<ReportDMSequentialWF>),
                        "Invalid workflow type or object could not be created");

                    return lReportDM.GenerateReport(ReportData, FilterInputData);
                }
            }

            [Category("Dorlevel"),
            Description("Report result"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Browsable(true), MergableProperty(false)]
            public Reporting.ReportResultData ReportResult
            {
                get
                {
                    return (Reporting.ReportResultData)GetValue(ReportResultProperty);
                }
                set
                {
                    SetValue(ReportResultProperty, value);
                }
            }

            [Category("Dorlevel"),
            Description("Report data"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Browsable(true), MergableProperty(false)]
            public Reporting.ReportData ReportData
            {
                get
                {
                    return (Reporting.ReportData)GetValue(ReportDataProperty);
                }
                set
                {
                    SetValue(ReportDataProperty, value);
                }
            }

            [Category("Dorlevel"),
            Description("Report filter data"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Browsable(true), MergableProperty(false)]
            public gtFilterInputData FilterInputData
            {
                get
                {
                    return (gtFilterInputData)GetValue(FilterInputDataProperty);
                }
                set
                {
                    SetValue(FilterInputDataProperty, value);
                }
            }

            [Category("Dorlevel"),
            Description("Report data manager type name"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            Browsable(true), MergableProperty(false)]
            public string ReportDMTypeName
            {
                get
                {
                    return (string)GetValue(ReportDMTypeNameProperty);
                }
                set
                {
                    SetValue(ReportDMTypeNameProperty, value);
                }
            }
        }

        private Type ReportWFType
        {
            get
            {
                // GetWorkflowType returns the standard report workflow from the type cache; a null
                // type raises before any workflow starts.
                Type lType = GetWorkflowType();
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(lType),
                    this, typeof(RCException<ReportDM<gtFilterInputData>>), Resource.Common.TextResource.CantBeNull("ReportWFType"));
                return lType;
            }
        }

        protected override Type GetWorkflowType()
        {
            return TypeCaching.GetCachedType(
                Catalog.Catalogs.WF.Common.STANDARD_REPORT_WF);
        }

        protected abstract LanguageResource DoGetReportCaptionLangRes();

        protected override void DoBeforeSetDefaultValues(gtFilterInputData inputData)
        {
            base.DoBeforeSetDefaultValues(inputData);
            // Defaults for every report start with the manager's caption, before subclass defaults
            // and events run.
            inputData.Report.Caption = ReportCaption;
        }

        /// <summary>
        /// Starts the report workflow with the filter, the report data and this manager's type
        /// name, then turns its end state into a result.
        /// </summary>
        protected virtual Reporting.ReportResultData DoReportExecute(Reporting.ReportData reportData, gtFilterInputData inputData)
        {
            Dictionary<string, object> lWorkflowParameters = new Dictionary<string, object>();
            lWorkflowParameters.Add("FilterInputData", inputData);
            lWorkflowParameters.Add("ReportData", reportData);
            lWorkflowParameters.Add("ReportDMTypeName", this.GetType().AssemblyQualifiedName);
            WorkflowEventArgs lArgs = null;
            CallWorkflowState lState = RCWorkflowRuntime.ExecWorkflow(ReportWFType, lWorkflowParameters, ref lArgs);

            switch (lState)
            {
                case CallWorkflowState.Terminated:
                    WorkflowTerminatedEventArgs lWFterminatedEventArgs = lArgs as WorkflowTerminatedEventArgs;
                    // A terminated workflow rethrows the exception it ended with.
                    throw lWFterminatedEventArgs.Exception;
                case CallWorkflowState.Completed:
                    WorkflowCompletedEventArgs lCompletedEventArgs = lArgs as WorkflowCompletedEventArgs;
                    // A completed workflow supplies the report through its ReportResult output
                    // parameter.
                    return (Reporting.ReportResultData)lCompletedEventArgs.OutputParameters["ReportResult"];
                case CallWorkflowState.Aborted:
                    return new Reporting.ReportResultData(false, 0);//bad result
                case CallWorkflowState.Suspended:
                    return new Reporting.ReportResultData(false, 0);//bad result
                case CallWorkflowState.UnLoaded:
                    return new Reporting.ReportResultData(false, 0);//bad result
            }
            return new Reporting.ReportResultData(false, 0);//bad result
        }

        protected virtual gtFilterInputData DoReportLoadUIData(Reporting.ReportData reportData)
        {
            using (Dorlevel.DM.Common.RapForDataDM lRapDM = new Dorlevel.DM.Common.RapForDataDM())
            {
                // The lookup key joins the virtual path, module id and program id in that order,
                // the same key DoReportSaveUIData writes under, so both must change together.
                Dorlevel.DAL.Common.RapForDataDAL lDAL = lRapDM.GetReportData(LogonDetail.currentLogonDetail, reportData.NPSData.ProgramId, reportData.AppRelativeVirtualPath + reportData.NPSData.ModuleId + reportData.NPSData.ProgramId);
                // When no saved row is found the filter is default, which is null for a class
                // type.
                return lDAL.Assigned() && lDAL.Found ?
                    (gtFilterInputData)Dorlevel.Core.Serialization.RCSerialization.DeSerializeByteArray(null, lDAL.InitialQuery) : default(gtFilterInputData);
            }
        }

        protected virtual void DoReportSaveUIData(Reporting.ReportData reportData, gtFilterInputData inputData)
        {
            using (Dorlevel.DM.Common.RapForDataDM lRapDM = new Dorlevel.DM.Common.RapForDataDM())
            {
                // Saves the filter's caption along with the filter serialized with version
                // information, under the current logon and program.
                lRapDM.InsertReportData(LogonDetail.currentLogonDetail, reportData.NPSData.ProgramId, reportData.AppRelativeVirtualPath + reportData.NPSData.ModuleId + reportData.NPSData.ProgramId, inputData.Report.Caption, Dorlevel.Core.Serialization.RCSerialization.SerializeWithVersionInfo(null, inputData).Data);
            }
        }

        /// <summary>
        /// Sealed so report managers customise loading through DoReportLoadUIData instead.
        /// </summary>
        protected sealed override gtFilterInputData DoLoadUIData(Reporting.ReportData reportData)
        {
            return DoReportLoadUIData(reportData);
        }

        /// <summary>
        /// ExecuteReport hands the filter first and the report data second.
        /// </summary>
        protected sealed override Reporting.ReportResultData DoExecute(params object[] paramValues)
        {
            return DoReportExecute((Reporting.ReportData)paramValues[1], (gtFilterInputData)paramValues[0]);
        }

        /// <summary>
        /// SaveUIData hands the filter first and the report data second.
        /// </summary>
        protected sealed override void DoSaveUIData(params object[] paramValues)
        {
            DoReportSaveUIData((Reporting.ReportData)paramValues[1], (gtFilterInputData)paramValues[0]);
        }

        public string ReportCaption
        {
            get
            {
                // A caption resource, when the subclass supplies one, is resolved in the current
                // language context; otherwise DoGetReportCaptionText is used, which gives an empty
                // string unless overridden.
                LanguageResource lResource = DoGetReportCaptionLangRes();
                if (lResource.Assigned())
                    return LanguageContext.GetResource(lResource);
                return DoGetReportCaptionText();
            }
        }

        public Reporting.ReportResultData ExecuteReport(Reporting.ReportData reportData, gtFilterInputData inputData)
        {
            // Runs through the full execute sequence, so OnBeforeExecute and OnAfterExecute
            // subscribers see every report run.
            return InternalExecute(inputData, reportData);
        }

        public gtFilterInputData LoadUIData(Reporting.ReportData reportData)
        {
            return InternalLoadUIData(reportData);
        }

        public void SaveUIData(Reporting.ReportData reportData, gtFilterInputData inputData)
        {
            InternalSaveUIData(inputData, reportData);
        }

        protected virtual string DoGetReportCaptionText()
        {
            return string.Empty;
        }

        #region IReportDM Members

        /// <summary>
        /// Sets the class name and description on reportData before sending it through a reporting
        /// service channel; the factory is disposed after the call returns.
        /// </summary>
        Reporting.ReportResultData IReportDM.GenerateReport(Reporting.ReportData reportData, FilterInputData inputData)
        {
            using (WCF.ReportingService.ReportingServiceFactory lClient = WCF.ReportingService.ReportingServiceFactory.NewFactory())
            {
                reportData.ReportClassName = ReportClassName;
                // With a filter supplied, the description is the caption of the filter held in
                // reportData.InputData; without one it falls back to ReportCaption.
                if (inputData != null)
                    reportData.Description = (reportData.InputData as FilterInputData).Report.Caption;
                else
                    reportData.Description = ReportCaption;

                return lClient.Channel.GenerateReport(reportData);
            }
        }

        /// <summary>
        /// Copied onto every report request as ReportClassName.
        /// </summary>
        public abstract string ReportClassName
        {
            get;
        }

        #endregion
    }

    /// <summary>
    /// Manager whose execute step returns an RCOperationResult from DoIDMExecute instead of running
    /// a report.
    /// </summary>
    [RCDescAttribute(0, "FilterInputDataManager input data manager class")]
    public abstract class FilterInputDataManager<gtFilterInputData> : IFDResultManager<gtFilterInputData, RCOperationResult>
        where gtFilterInputData : FilterInputData
    {
        protected abstract RCOperationResult DoIDMExecute(gtFilterInputData filterInputData);

        /// <summary>
        /// ExecuteData calls InternalExecute with the filter alone, so paramValues holds just the
        /// filter at index 0.
        /// </summary>
        protected sealed override RCOperationResult DoExecute(params object[] paramValues)
        {
            return DoIDMExecute((gtFilterInputData)paramValues[0]);
        }

        public RCOperationResult ExecuteData(gtFilterInputData filterInputData)
        {
            return InternalExecute(filterInputData);
        }
    }
}
