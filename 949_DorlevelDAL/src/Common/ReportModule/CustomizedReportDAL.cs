/*
 * Builds an in-memory table whose columns come from the fields of an RMReport and whose name comes
 * from the report's data set view. DoLoadCustomFields walks the fields in order and adds a typed
 * column for each. It then sets the table name and calls the primary-key step, which does nothing
 * here, like DoBuildDataTable.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common.ReportModule
{
    [Serializable]
    public sealed class CustomizedReportDAL : BaseCustomDAL
    {
        #region .ctor()
        public CustomizedReportDAL(RMReport report)
        {
            this.Report = report;
        }
        #endregion

        public RMReport Report
        {
            get;
            set;
        }

        private InternalFieldCache AddFieldInToCache(RMReportField rf)
        {
            InternalFieldCache internalFC = new InternalFieldCache();
            Type fieldType = typeof(string);
            // Text fields, and any field type not matched below, stay string; date and date-time
            // fields both map to DateTime.
            if (rf is RMTextField)
                fieldType = typeof(string);
            else if (rf is RMFloatField)
                fieldType = typeof(float);
            else if (rf is RMIntegerField)
                fieldType = typeof(int);
            else if (rf is RMDateField)
                fieldType = typeof(DateTime);
            else if (rf is RMDateTimeField)
                fieldType = typeof(DateTime);

            // The column is named after rf.Value, so two fields with the same Value make
            // DataColumnCollection.Add throw DuplicateNameException.
            internalFC.DC = FTable.Columns.Add(rf.Value, fieldType);
            internalFC.DC.Caption = rf.Caption;
            //ordinal sifirdan baslayarak arttiriliyor
            internalFC.DC.SetOrdinal(FFields.Count);
            // The ordinal set above and this key both equal the count before insertion, so the
            // third field gets ordinal 2 and key 2.
            FFields.Add(FFields.Count, internalFC);

            return internalFC;
        }

        protected override void DoBuildDataTable()
        {
        }

        protected override void SetPrimaryKeyDefinition()
        {
        }

        protected override String GetDALTableName()
        {
            // With no report or no view name, the table name is empty.
            if (RCCoreLib.Assigned(Report) && RCCoreLib.Assigned(Report.DataSet.ViewName))
                return Report.DataSet.ViewName;

            return "";
        }

        protected override void DoLoadCustomFields()
        {
            foreach (RMReportField rf in Report.RMReportFields)
            {
                AddFieldInToCache(rf);
            }

            FTable.TableName = GetDALTableName();

            SetPrimaryKeyDefinition();
        }
    }
}
