namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Core.Data;
    /// <summary>
    /// Represents the MatchedColumns
    /// </summary>
    [Serializable]
    [CollectionDataContract]
    public class MatchedColumns : List<MatchedColumn>
    {
        /// <summary>
        /// Gets the columns.
        /// </summary>
        /// <returns></returns>
        public List<MatchedColumn> GetColumns()
        {
            // GetRange(0, Count) returns a new list holding the same MatchedColumn references.
            // Adding to or removing from the result leaves this collection unchanged, but edits to
            // an element show in both. An empty collection gives an empty list.
            return this.GetRange(0, this.Count);
        }
    }

    /// <summary>
    /// Represents the IDOfCRMWizard
    /// </summary>
    [Serializable]
    public class IDOfCRMWizard : NECOInputData
    {
        /// <summary>
        /// Gets or sets the type of the query.
        /// </summary>
        /// <value>
        /// The type of the query.
        /// </value>
        public WizardQueryType QueryType
        {
            // Each property is stored under a string key through GetValue and SetValue. The getter
            // and setter must use the same key, or a value that was set can never be read back.
            get { return this.GetValue<WizardQueryType>("QueryType"); }
            set { this.SetValue<WizardQueryType>("QueryType", value); }
        }

        /// <summary>
        /// Gets or sets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public string ViewName
        {
            get { return this.GetValue<string>("ViewName"); }
            set { this.SetValue<string>("ViewName", value); }
        }

        /// <summary>
        /// Gets or sets the SQL filter.
        /// </summary>
        /// <value>
        /// The SQL filter.
        /// </value>
        public SQLFilter SqlFilter
        {
            get { return this.GetValue<SQLFilter>("SqlFilter"); }
            set { this.SetValue<SQLFilter>("SqlFilter", value); }
        }

        /// <summary>
        /// Gets or sets the matched columns.
        /// </summary>
        /// <value>
        /// The matched columns.
        /// </value>
        public MatchedColumns MatchedColumns
        {
            get { return this.GetValue<MatchedColumns>("MatchedColumns"); }
            set { this.SetValue<MatchedColumns>("MatchedColumns", value); }
        }

        /// <summary>
        /// Gets or sets the type of the ajm schedule.
        /// </summary>
        /// <value>
        /// The type of the ajm schedule.
        /// </value>
        public Dorlevel.Core.Data.AJMScheduleType AJMScheduleType
        {
            // This property's key is "AJMScheduleType". IDOfBudgetReportAJM stores the same type
            // under "ScheduleType", so stored values cannot be moved between the two classes by
            // key.
            get { return this.GetValue<Dorlevel.Core.Data.AJMScheduleType>("AJMScheduleType"); }
            set { this.SetValue<Dorlevel.Core.Data.AJMScheduleType>("AJMScheduleType", value); }
        }

        /// <summary>
        /// Gets or sets the ajm recur data.
        /// </summary>
        /// <value>
        /// The ajm recur data.
        /// </value>
        public Dorlevel.Core.Data.AJMRecurBase AJMRecurData
        {
            get { return this.GetValue<Dorlevel.Core.Data.AJMRecurBase>("AJMRecurData"); }
            set { this.SetValue<Dorlevel.Core.Data.AJMRecurBase>("AJMRecurData", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IDOfCRMWizard"/> is save operation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if save operation; otherwise, <c>false</c>.
        /// </value>
        public bool SaveOperation
        {
            get { return this.GetValue<bool>("SaveOperation"); }
            set { this.SetValue<bool>("SaveOperation", value); }
        }

        /// <summary>
        /// Gets or sets the type of the record.
        /// </summary>
        /// <value>
        /// The type of the record.
        /// </value>
        public WizardDataType RecordType
        {
            get { return this.GetValue<WizardDataType>("RecordType"); }
            set { this.SetValue<WizardDataType>("RecordType", value); }

        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get { return this.GetValue<string>("Description"); }
            set { this.SetValue<string>("Description", value); }
        }

        /// <summary>
        /// This property uses its own key, "SearchControlData", in the same store as the other
        /// properties.
        /// </summary>
        public string SearchControlData
        {
            get { return this.GetValue<string>("SearchControlData"); }
            set { this.SetValue<string>("SearchControlData", value); }
        }

        public bool PreviewRecords
        {
            get { return this.GetValue<bool>("PreviewRecords"); }
            set { this.SetValue<bool>("PreviewRecords", value); }
        }
    }
}
