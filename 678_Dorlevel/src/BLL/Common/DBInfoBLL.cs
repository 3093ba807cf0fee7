/*
 * Edits a report design kept in the ROP object cache under a key built from a business key, and
 * lists database views and their columns as data sources. Each editing method resolves the
 * business key to a cached GUID through GetOrderUniqueId, fetches the RMReport, and splits a
 * semicolon-separated data string whose positions carry the arguments. The edits change the
 * report's fields, grouping fields, footer expressions, header, and the items of the body, page
 * header and page footer. Column order lives in OrderIndex on visible fields and in IndexInTable
 * on functioned footer expressions, and AddFieldToReport and CloseColumnGap shift both together so
 * they stay aligned.
 */
using static Dorlevel.Catalog.Catalogs.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.BLL.ROP;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.BLL;
using Dorlevel.Packages.Globals;
namespace Dorlevel.BLL.Common
{
    public static class DBInfoBLL
    {
        /// <summary>
        /// Both ids are zero and only take part in the cache key that GetOrderUniqueId builds.
        /// </summary>
        public const int MODULE_ID = 0;
        public const int ORDER_PROGRAM_ID = 0;

        public static int ITEM_NO;

        #region Report Data Core

        /// <summary>
        /// Returns the names of the views visible to the current connection, read from the catalog
        /// that matches the database type of the current database.
        /// </summary>
        public static string[] GetAllViews()
        {
            List<string> listString = new List<string>();
            using(IDbConnection connection = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using(IRCDBCommand cmd = (connection as IRCDBConnection).CreateRCCommand())
                {
                    // SQL Server lists views from SYSOBJECTS sorted by name. Any other type reads
                    // ALL_VIEWS filtered by owner, with no ORDER BY.
                    if(RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                        cmd.CommandText = "SELECT NAME FROM SYSOBJECTS WHERE XTYPE='V' ORDER BY NAME";
                    else
                        cmd.CommandText = "SELECT VIEW_NAME NAME FROM ALL_VIEWS WHERE OWNER = '" + (LogonDetail.currentLogonDetail.DatabaseName ?? string.Empty).Replace("'", "''") + "'";

                    RCDBReader reader = cmd.ExecuteReader() as RCDBReader;
                    while (reader.Read())
                        listString.Add(reader.GetDBFieldByColName("NAME").AsString);
                    return listString.ToArray();
                }
            }
        }

        /// <summary>
        /// Returns an empty table whose columns describe the given view. The name must match one of
        /// GetAllViews case-insensitively, or an ArgumentException is thrown before any query runs.
        /// </summary>
        public static DataTable GetFieldList(string viewName)
        {
            // Only a name read back from the view catalog, in its catalog spelling, is joined into
            // the SQL below, never the caller's text.
            string knownViewName = GetAllViews().FirstOrDefault(v => string.Equals(v, viewName, StringComparison.OrdinalIgnoreCase));
            if (knownViewName == null)
                throw new ArgumentException("Unknown view name.", "viewName");

            using (CommonDM dataProvider = new CommonDM())
            {
                // WHERE 1=2 matches no row, so the result carries the view's column schema with no
                // data.
                var resultTable = dataProvider.GetQueryResult("SELECT * FROM " + knownViewName + " WHERE 1=2");
                // The table is named with the caller's spelling, which may differ in case from the
                // catalog name used in the query.
                resultTable.TableName = viewName;
                return resultTable;
            }
        }

        /// <summary>
        /// Looks up the cached object for the business key. The as-cast yields null if that object
        /// is not an RMReport.
        /// </summary>
        public static RMReport GetReportByBusinessKey(string businessKey)
        {
            Guid uniqueObjectId;
            string orderId;
            orderId = GetOrderUniqueId(businessKey);
            // new Guid throws FormatException if the stored id is not in a GUID format.
            uniqueObjectId = new Guid(orderId);
            return ROPCache.GetObject(uniqueObjectId) as RMReport;
        }
        
        public static void RemoveReport(string businessKey)
        {
            string orderId = GetOrderUniqueId(businessKey);
            Guid uniqueObjectId = new Guid(orderId);
            ROPCache.RemoveObject(uniqueObjectId);
        }

        /// <summary>
        /// Reads the view name before removing the cached object. It then resolves the business key
        /// again and writes that name into the report the second lookup returns, so the chosen view
        /// survives the removal.
        /// </summary>
        public static void DeleteCurrentReportDesign(string businessKey)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;
            string view = report.DataSet.ViewName;

            ROPCache.RemoveObject(uniqueObjectId);

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;
            report.DataSet.ViewName = view;
        }

        /// <summary>
        /// Closes the column a field leaves before it is removed from the list. Fields flagged
        /// DoNotShowInTable hold no column and are left out of the footer removal and the column
        /// renumbering.
        /// </summary>
        private static void CloseColumnGap(RMReport report, RMReportField field)
        {
            if (field.DoNotShowInTable)
                return;

            // The footer expression that sits in the removed column is dropped with it.
            RMFunctionedExpression funcExpr = report.getFuncExprByIndex(field.OrderIndex);
            if (funcExpr.Assigned())
                report.FooterExpressions.Remove(funcExpr);

            // Each later column moves one place left. Example: removing index 1 from columns
            // 0,1,2,3 makes 2 into 1 and 3 into 2. Because i rises, an item just moved to i-1 is
            // never looked up again. The removed field starts below the loop's first index, so it
            // keeps its own index.
            for (int i = field.OrderIndex + 1; i < report.RMReportFields.Count; i++)
            {
                RMReportField iterField = report.getFieldByOrderIndex(i);
                if (iterField.Assigned())
                    iterField.OrderIndex = iterField.OrderIndex - 1;
                RMFunctionedExpression iterFuncExpr = report.getFuncExprByIndex(i);
                if (iterFuncExpr.Assigned())
                    iterFuncExpr.IndexInTable = iterFuncExpr.IndexInTable - 1;
            }
        }

        /// <summary>
        /// data layout: [1] field name. Closes the field's column, drops the first grouping entry
        /// with the same Value, then removes the field.
        /// </summary>
        public static void RemoveReportField(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            RMReportField field = report.getFieldByFieldName(strData[1]);

            // Must run while the field is still in RMReportFields, since it reads the field's
            // OrderIndex and the list count.
            CloseColumnGap(report, field);

            foreach (RMReportField rf in report.RMGroupingFields)
                if (rf.Value == field.Value)
                {
                    report.RMGroupingFields.Remove(rf);
                    // The loop stops right after the removal, so the enumeration does not go on
                    // over the changed collection.
                    break;
                }
            report.RMReportFields.Remove(field);
        }

        /// <summary>
        /// data layout: [1] field name, [2] onward the grouping field values. Removes the field,
        /// rebuilds grouping from the values, and returns the column index the field held.
        /// </summary>
        public static int RemoveFieldFromList(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            RMReportField field = report.getFieldByFieldName(strData[1]);

            StringBuilder strGroups = new StringBuilder();
            // The values are joined again with a trailing ';', the form UpdateGroupFields splits.
            for (int i = 2; i < strData.Length; i++)
            {
                strGroups.Append(strData[i]);
                strGroups.Append(";");
            }

            CloseColumnGap(report, field);
            // CloseColumnGap does not touch the removed field's own index, so this is still its
            // former column. For a hidden field it is whatever index it was given, which may be
            // negative.
            int retVal = field.OrderIndex;
            report.RMReportFields.Remove(field);

            UpdateGroupFields(strGroups.ToString(), report);

            return retVal;
        }

        /// <summary>
        /// data layout: [2] field value, [3] name, [4] .NET type name, [5] column index or "-1",
        /// [6] "true" for a hidden field, [7] onward the grouping values. A field whose Value is
        /// already present is not added again; only grouping is refreshed.
        /// </summary>
        public static void AddFieldToReport(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            bool isExist = false;
            foreach (RMReportField rmField in report.RMReportFields)
                if (rmField.Value == strData[2])
                {
                    isExist = true;
                    break;
                }

            if (!isExist)
            {
                // Opens a gap at the requested column: visible fields at or after it move up by
                // one. Example: inserting at 2 over columns 0,1,2,3 turns 2,3 into 3,4 and the new
                // field takes 2. Hidden fields keep their index.
                foreach (RMReportField rmField in report.RMReportFields)
                    if (strData[5] != "-1" && !rmField.DoNotShowInTable && rmField.OrderIndex >= System.Convert.ToInt32(strData[5]))
                        rmField.OrderIndex = rmField.OrderIndex + 1;
                // Functioned footer expressions shift by the same rule so each stays under its
                // column.
                foreach (RMFooterExpression rmFooterExpression in report.FooterExpressions)
                    if (strData[5] != "-1" && rmFooterExpression is RMFunctionedExpression && ((rmFooterExpression as RMFunctionedExpression).IndexInTable >= System.Convert.ToInt32(strData[5])))
                        (rmFooterExpression as RMFunctionedExpression).IndexInTable = (rmFooterExpression as RMFunctionedExpression).IndexInTable + 1;

                bool doNotShowInTable = false;
                if (strData[6] == "true")
                    doNotShowInTable = true;
                string orderIndex = strData[5];
                // "-1" asks for no column: FindUniqueIndex supplies a negative index that no field
                // uses yet.
                if (strData[5] == "-1")
                    orderIndex = FindUniqueIndex(report).ToString();
                // System.Convert.ToInt32 in the shifts above and in CreateReportField throws
                // FormatException when [5] is not a number.
                CreateReportField(strData[3], strData[2], strData[4], orderIndex, doNotShowInTable, report);
                // Grouping is rebuilt from [7] onward only when the new field is hidden; for a
                // visible new field, grouping is left as it was.
                if (doNotShowInTable)
                {
                    StringBuilder strGroups = new StringBuilder();
                    for (int i = 7; i < strData.Length; i++)
                    {
                        strGroups.Append(strData[i]);
                        strGroups.Append(";");
                    }
                    UpdateGroupFields(strGroups.ToString(), report);
                }
            }
            else
            {
                StringBuilder strGroups = new StringBuilder();
                for (int i = 7; i < strData.Length; i++)
                {
                    strGroups.Append(strData[i]);
                    strGroups.Append(";");
                }
                UpdateGroupFields(strGroups.ToString(), report);
            }
        }

        /// <summary>
        /// Searches downward from -1 for the first index that no field holds. Example: with fields
        /// at -1 and -2 it returns -3. Visible fields sit at zero or above, so a hidden field's
        /// index does not clash with them.
        /// </summary>
        private static int FindUniqueIndex(RMReport report)
        {
            int index = -1;
            bool isHit = false;

            while (!isHit)
            {
                isHit = true;
                foreach (RMReportField field in report.RMReportFields)
                    if (field.OrderIndex == index)
                    {
                        isHit = false;
                        break;
                    }
                if (isHit)
                    return index;
                index--;
            }
            return -1;
        }

        /// <summary>
        /// Adds a field whose subtype follows the .NET type name, then makes sure the data set has
        /// a column for fieldValue. Int16, Int32 and Byte give an integer field, Decimal gives a
        /// float field, DateTime gives a date-time field, and any other name, such as Int64 or
        /// String, gives a text field.
        /// </summary>
        public static void CreateReportField(string fieldName, string fieldValue, string fieldType, string orderIndex, bool DoNotShowInTable, RMReport report)
        {
            switch (fieldType)
            {
                case "System.Int16":
                case "System.Int32":
                case "System.Byte":
                    {
                        RMIntegerField ifield = new RMIntegerField();
                        ifield.OrderIndex = System.Convert.ToInt32(orderIndex);
                        ifield.Name = fieldName;
                        ifield.Value = fieldValue;
                        // The caption starts as the field's Value; UpdateCaption can change it
                        // later.
                        ifield.Caption = ifield.Value;
                        ifield.DoNotShowInTable = DoNotShowInTable;
                        report.RMReportFields.Add(ifield);
                    }
                    break;
                case "System.Decimal":
                    {
                        RMFloatField ffield = new RMFloatField();
                        ffield.OrderIndex = System.Convert.ToInt32(orderIndex);
                        ffield.Name = fieldName;
                        ffield.Value = fieldValue;
                        ffield.Caption = ffield.Value;
                        // Decimal fields start with two decimals and print zero values.
                        ffield.Precision = 2;
                        ffield.PrintZeroValues = true;
                        ffield.DoNotShowInTable = DoNotShowInTable;
                        report.RMReportFields.Add(ffield);
                    }
                    break;
                case "System.DateTime":
                    {
                        RMDateTimeField dfield = new RMDateTimeField();
                        dfield.OrderIndex = System.Convert.ToInt32(orderIndex);
                        dfield.Name = fieldName;
                        dfield.Value = fieldValue;
                        dfield.Caption = dfield.Value;
                        // New date-time fields get this fixed format string; UpdateField can
                        // replace it.
                        dfield.Format = "Gün/Ay/Yıl";
                        dfield.DoNotShowInTable = DoNotShowInTable;
                        report.RMReportFields.Add(dfield);
                    }
                    break;
                default:
                    {
                        RMTextField tfield = new RMTextField();
                        tfield.OrderIndex = System.Convert.ToInt32(orderIndex);
                        tfield.Name = fieldName;
                        tfield.Value = fieldValue;
                        tfield.Caption = tfield.Value;
                        tfield.DoNotShowInTable = DoNotShowInTable;
                        report.RMReportFields.Add(tfield);
                    }
                    break;
            }
            var value = fieldValue;
            bool isExist = false;
            // The loop has no break and checks every data set field. One entry with a matching
            // DataField is enough to skip adding another.
            foreach (RMDataSetField rmDataSetField in report.DataSet.Fields)
                if (rmDataSetField.DataField == value)
                {
                    isExist = true;
                }
            if (!isExist)
            {
                RMDataSetField dataSetField = new RMDataSetField();
                dataSetField.Name = value;
                dataSetField.DataField = value;
                dataSetField.TypeName = fieldType;
                report.DataSet.Fields.Add(dataSetField);
            }
        }

        /// <summary>
        /// data layout: [2] section "Body", "Header" or "Footer", [3] function code, [4] top, [5]
        /// left, [6] height, [7] width, [8] name. With any other section name, the item is built
        /// but added nowhere.
        /// </summary>
        public static void AddFunctionFieldToReport(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');
            RMFunctionType funcType = RMFunctionType.ExecutionTime;
            
            switch(strData[3])
            {
                case "1": funcType = RMFunctionType.ExecutionTime; break;
                case "2": funcType = RMFunctionType.ExecutionTime; break;
            }

            RMFunctionField funcField = new RMFunctionField();

            funcField.Name = strData[8];
            // float.Parse follows the current culture's number format, so the decimal separator
            // the caller sends must match it.
            funcField.Top = float.Parse(strData[4]);
            funcField.Left = float.Parse(strData[5]);
            funcField.Height = float.Parse(strData[6]);
            funcField.Width = float.Parse(strData[7]);
            funcField.FunctionType = funcType;
            
            switch(strData[2])
            {
                case "Body":
                    report.Body.ReportItems.Add(funcField);
                    break;
                case "Header":
                    report.PageHeader.ReportItems.Add(funcField);
                    break;
                case "Footer":
                    report.PageFooter.ReportItems.Add(funcField);
                    break;
            }
        }

        /// <summary>
        /// data layout: [2] section, [3] image url, [4] top, [5] left, [6] height, [7] width, [8]
        /// name. The section works as in AddFunctionFieldToReport.
        /// </summary>
        public static void AddImageFieldToReport(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            RMImage imgField = new RMImage();

            imgField.Name = strData[8];
            imgField.url = strData[3];
            imgField.Top = float.Parse(strData[4]);
            imgField.Left = float.Parse(strData[5]);
            imgField.Height = float.Parse(strData[6]);
            imgField.Width = float.Parse(strData[7]);

            switch(strData[2])
            {
                case "Body":
                    report.Body.ReportItems.Add(imgField);
                    break;
                case "Header":
                    report.PageHeader.ReportItems.Add(imgField);
                    break;
                case "Footer":
                    report.PageFooter.ReportItems.Add(imgField);
                    break;
            }
        }

        /// <summary>
        /// data layout: [2] section, [3] top, [4] left, [5] height, [6] width, [7] name. The
        /// parameter is always ReportDate; no field of data selects it.
        /// </summary>
        public static void AddParameterizedTextItem(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');
            RMParameter paramType = RMParameter.ReportDate;
            RMParameterizedTextItem paramTextField = new RMParameterizedTextItem();
            paramTextField.Param = paramType;
            paramTextField.Name = strData[7];
            paramTextField.Top = float.Parse(strData[3]);
            paramTextField.Left = float.Parse(strData[4]);
            paramTextField.Height = float.Parse(strData[5]);
            paramTextField.Width = float.Parse(strData[6]);

            switch(strData[2])
            {
                case "Body":
                    report.Body.ReportItems.Add(paramTextField);
                    break;
                case "Header":
                    report.PageHeader.ReportItems.Add(paramTextField);
                    break;
                case "Footer":
                    report.PageFooter.ReportItems.Add(paramTextField);
                    break;
            }
        }

        /// <summary>
        /// data layout: [2] header text, [3] top, [4] left, [5] height, [6] width, [7] name. It
        /// replaces any earlier report header with a new item.
        /// </summary>
        public static void AddReportHeader(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            RMTextItem reportHeader = new RMTextItem();
            reportHeader.Name = strData[7];
            reportHeader.Top = float.Parse(strData[3]);
            reportHeader.Left = float.Parse(strData[4]);
            reportHeader.Height = float.Parse(strData[5]);
            reportHeader.Width = float.Parse(strData[6]);
            reportHeader.Text = strData[2];

            report.ReportHeader = reportHeader;
        }

        /// <summary>
        /// data layout: [1] top, [2] left. Only the position of the header stored by
        /// AddReportHeader changes.
        /// </summary>
        public static void MoveReportHeader(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            report.ReportHeader.Top = float.Parse(strData[1]);
            report.ReportHeader.Left = float.Parse(strData[2]);
        }

        /// <summary>
        /// data layout: [1] new header text.
        /// </summary>
        public static void UpdateHeaderText(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            report.ReportHeader.Text = strData[1];
        }

        /// <summary>
        /// data layout: [1] target section, [2] item name, [3] top, [4] left. Sections are searched
        /// in the order body, page header, page footer, and only the first item with that name is
        /// handled. When the target is the section the item is already in, it stays there and only
        /// its position changes.
        /// </summary>
        public static void MoveField(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            bool isHit = false;
            foreach (RMReportItem rmReportItem in report.Body.ReportItems)
            {
                if (rmReportItem.Name == strData[2])
                {
                    switch (strData[1])
                    {
                        case "Header":
                            // The move is followed by break, so the loop does not go on over the
                            // changed collection.
                            report.Body.ReportItems.Remove(rmReportItem);
                            report.PageHeader.ReportItems.Add(rmReportItem);
                            break;
                        case "Footer":
                            report.Body.ReportItems.Remove(rmReportItem);
                            report.PageFooter.ReportItems.Add(rmReportItem);
                            break;
                    }
                    // isHit stops the later sections from being searched once the item is found.
                    isHit = true;
                    rmReportItem.Top = float.Parse(strData[3]);
                    rmReportItem.Left = float.Parse(strData[4]);
                    break;
                }
            }
            if (!isHit)
            {
                foreach (RMReportItem rmReportItem in report.PageHeader.ReportItems)
                {
                    if (rmReportItem.Name == strData[2])
                    {
                        switch (strData[1])
                        {
                            case "Body":
                                report.PageHeader.ReportItems.Remove(rmReportItem);
                                report.Body.ReportItems.Add(rmReportItem);
                                break;
                            case "Footer":
                                report.PageHeader.ReportItems.Remove(rmReportItem);
                                report.PageFooter.ReportItems.Add(rmReportItem);
                                break;
                        }
                        isHit = true;
                        rmReportItem.Top = float.Parse(strData[3]);
                        rmReportItem.Left = float.Parse(strData[4]);
                        break;
                    }
                }
            }
            if (!isHit)
                foreach (RMReportItem rmReportItem in report.PageFooter.ReportItems)
                {
                    if (rmReportItem.Name == strData[2])
                    {
                        switch (strData[1])
                        {
                            case "Body":
                                report.PageFooter.ReportItems.Remove(rmReportItem);
                                report.Body.ReportItems.Add(rmReportItem);
                                break;
                            case "Header":
                                report.PageFooter.ReportItems.Remove(rmReportItem);
                                report.PageHeader.ReportItems.Add(rmReportItem);
                                break;
                        }
                        isHit = true;
                        rmReportItem.Top = float.Parse(strData[3]);
                        rmReportItem.Left = float.Parse(strData[4]);
                        break;
                    }
                }
        }

        /// <summary>
        /// data layout: [1] item name. Removes the first item with that name, searching the body,
        /// then the page header, then the page footer. A name found nowhere changes nothing.
        /// </summary>
        public static void RemoveField(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            bool isHit = false;
            foreach (RMReportItem rmReportItem in report.Body.ReportItems)
            {
                if (rmReportItem.Name == strData[1])
                {
                    report.Body.ReportItems.Remove(rmReportItem);
                    isHit = true;
                    break;
                }
            }
            if (!isHit)
            {
                foreach (RMReportItem rmReportItem in report.PageHeader.ReportItems)
                {
                    if (rmReportItem.Name == strData[1])
                    {
                        report.PageHeader.ReportItems.Remove(rmReportItem);
                        isHit = true;
                        break;
                    }
                }
            }
            if (!isHit)
            {
                foreach (RMReportItem rmReportItem in report.PageFooter.ReportItems)
                {
                    if (rmReportItem.Name == strData[1])
                    {
                        report.PageFooter.ReportItems.Remove(rmReportItem);
                        isHit = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// data layout: [1] field name, [2] new caption. The loop has no break, so every field with
        /// that Name gets the caption.
        /// </summary>
        public static void UpdateCaption(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');

            foreach (RMReportField field in report.RMReportFields)
                if (field.Name == strData[1])
                {
                    field.Caption = strData[2];
                }
        }

        /// <summary>
        /// Replaces the grouping list with the report fields whose Value equals each entry, in the
        /// order of the entries. Example: "A;B;" groups by the field valued A, then the one valued
        /// B. An entry that matches no field is skipped, and a repeated entry adds its field again.
        /// </summary>
        private static void UpdateGroupFields(string data, RMReport report)
        {
            string[] strData = data.Split(';');
            report.RMGroupingFields.Clear();
            for (int i = 0; i < strData.Length; i++)
            {
                bool ishit = false;
                foreach (RMReportField rmField in report.RMReportFields)
                    if (rmField.Value == strData[i])
                    {
                        report.RMGroupingFields.Add(rmField);
                        ishit = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Drops everything up to the first ';' and passes the rest on as grouping values. With no
        /// ';', IndexOf gives -1 and the whole string is used.
        /// </summary>
        public static void UpdateGroupingInfo(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            int index = data.IndexOf(';');
            string groupingFields = data.Substring(index + 1);

            UpdateGroupFields(groupingFields, report);
        }

        /// <summary>
        /// Copies the settings of the passed field to every cached field with the same Name. Text
        /// fields take MaxLength, float fields take Precision and PrintZeroValues, date and
        /// date-time fields take Format, and integer fields take nothing. The object must be an
        /// RMReportField for the name to be read.
        /// </summary>
        public static void UpdateField(string businessKey, object field)
        {
            if (field.Assigned())
            {
                RMReport report;
                Guid uniqueObjectId;

                uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
                report = ROPCache.GetObject(uniqueObjectId) as RMReport;

                foreach (RMReportField rmField in report.RMReportFields)
                    if (rmField.Name == (field as RMReportField).Name)
                    {
                        if (rmField is RMTextField)
                            (rmField as RMTextField).MaxLength = (field as RMTextField).MaxLength;
                        else if (rmField is RMFloatField)
                        {
                            (rmField as RMFloatField).Precision = (field as RMFloatField).Precision;
                            (rmField as RMFloatField).PrintZeroValues = (field as RMFloatField).PrintZeroValues;
                        }
                        else if (rmField is RMIntegerField)
                            continue;
                        else if (rmField is RMDateField)
                            (rmField as RMDateField).Format = (field as RMDateField).Format;
                        else if (rmField is RMDateTimeField)
                            (rmField as RMDateTimeField).Format = (field as RMDateTimeField).Format;
                    }
            }
        }

        /// <summary>
        /// data layout: [1] field name, [2] column index, [3] function code from 1 to 7. It updates
        /// the function of the first functioned footer expression for that field, or adds one at
        /// the given column.
        /// </summary>
        public static void AddUpdateFunction(string businessKey, string data)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            string[] strData = data.Split(';');
            bool isExist = false;
            int i = 0, exprIndex = 0;
            // i counts every footer expression, functioned or not, so exprIndex is a position in
            // FooterExpressions itself.
            foreach (RMFooterExpression expr in report.FooterExpressions)
            {
                isExist = false;
                if (expr is RMFunctionedExpression)
                {
                    RMFunctionedExpression fExpr = expr as RMFunctionedExpression;
                    if (fExpr.FieldName == strData[1])
                    {
                        isExist = true;
                        exprIndex = i;
                        break;
                    }
                }
                i++;
            }
            RMFooterExpressionFunction ex = RMFooterExpressionFunction.Sum;
            // Codes outside 1 to 7 keep Sum. A code that is not a number throws FormatException.
            switch (System.Convert.ToInt32(strData[3]))
            {
                case 1: ex = RMFooterExpressionFunction.Sum; break;
                case 2: ex = RMFooterExpressionFunction.Count; break;
                case 3: ex = RMFooterExpressionFunction.Avg; break;
                case 4: ex = RMFooterExpressionFunction.Min; break;
                case 5: ex = RMFooterExpressionFunction.Max; break;
                case 6: ex = RMFooterExpressionFunction.DistinctCount; break;
                case 7: ex = RMFooterExpressionFunction.Sample; break;
            }
            if (isExist)
            {
                // An existing expression keeps its column index; [2] is used only when a new
                // expression is created.
                RMFunctionedExpression expr = report.FooterExpressions[exprIndex] as RMFunctionedExpression;
                expr.Function = ex;
            }
            else
                report.FooterExpressions.Add(
                    new RMFunctionedExpression(strData[1], ex, System.Convert.ToInt32(strData[2])));

        }

        public static void SetViewNameOfReport(string businessKey, string viewName)
        {
            RMReport report;
            Guid uniqueObjectId;

            uniqueObjectId = new Guid(GetOrderUniqueId(businessKey));
            report = ROPCache.GetObject(uniqueObjectId) as RMReport;

            report.DataSet.ViewName = viewName;
        }

        /// <summary>
        /// Builds the cache key from the business key, both ids and a trailing "6". Example: "ABC"
        /// gives "ABC_0_06". If no object id is stored under that key, it creates an RMREPORT cache
        /// object with a three-minute TimeSpan and returns the new GUID as a string.
        /// </summary>
        public static string GetOrderUniqueId(string businessKey)
        {
            string orderCacheId = businessKey + "_" + MODULE_ID + "_" + ORDER_PROGRAM_ID + "6";
            string orderId = ObjectPersistencyBLL.GetLastObjectGuid(orderCacheId);
            Guid newGuid;
            if (orderId.NotAssigned())
            {
                ROPCache.CreateObject(ReportModule.RMREPORT, new TimeSpan(0, 3, 0), orderCacheId, "", out newGuid);
                orderId = newGuid.ToString();
            }
            return orderId;
        }

        /// <summary>
        /// Assigns each section, the data set, footer expressions, grouping and field lists of the
        /// passed report to the cached report for the business key. The cached object is created
        /// through GetOrderUniqueId if none exists.
        /// </summary>
        public static void PutObjectToCache(string businessKey, RMReport report)
        {
            RMReport item = GetReportByBusinessKey(businessKey);
            item.Body = report.Body;
            item.DataSet = report.DataSet;
            item.FooterExpressions = report.FooterExpressions;
            item.PageFooter = report.PageFooter;
            item.PageHeader = report.PageHeader;
            item.ReportHeader = report.ReportHeader;
            item.RMGroupingFields = report.RMGroupingFields;
            item.RMReportFields = report.RMReportFields;
            item.DataSet.SortFields = report.DataSet.SortFields;
        }

        #endregion
    }
}
