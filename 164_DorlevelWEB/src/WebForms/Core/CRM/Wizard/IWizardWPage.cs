/*
 * Contract for CRM wizard pages. It queries data tables by query type, filter, record cap and view
 * name, and runs operations or fetches records from IDOfCRMWizard input. It also lists views and
 * exposes the DAL and matching UI types, the caption, the input, the matched columns, the
 * right-control type and the enabled flag.
 */
using System;
using System.Web.UI;
using System.Data;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Common;

namespace Dorlevel.WEB.WebForms.Core.CRM.Wizard
{
    public interface IWizardWPage : IMasterPageOperations
    {
        /// <summary>
        /// The maxRecord argument limits the rows returned; viewName selects one of the names that
        /// GetAllViews returns.
        /// </summary>
        DataTable GetDataTable(WizardQueryType queryType, SQLFilter sqlFilter, int maxRecord, string viewName);
        /// <summary>
        /// Returns a string array for the input; DoGetRecords takes the same input and returns a
        /// table instead.
        /// </summary>
        string[] DoOperations(IDOfCRMWizard inputData);
        DataTable DoGetRecords(IDOfCRMWizard inputData);
        string[] GetAllViews();

        Type DALClassType { get;}
        Type UIClassTypeForMatching { get;}
        String Caption { get; }
        /// <summary>
        /// Wizarddan çıkıp işlemler devam ederken hangi veri tipinin kullanılacağını şablonda kontrol eder.
        /// </summary>
        WizardDataType RecordType { get;}
        IDOfCRMWizard InputData { get; }
        MatchedColumns MatchedColumns { get; }
        CRMRightControlType RightControlType { get;}
        bool IsWizardEnabled { get; }
    }
}
