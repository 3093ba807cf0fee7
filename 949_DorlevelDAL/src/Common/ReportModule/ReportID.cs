namespace Dorlevel.DAL.Common.ReportModule
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    /// <summary>
    /// Represents the ReportID
    /// </summary>
    [Serializable]
    [RCDesc(0, "Report filter input data")]
    public class ReportID : TSInputFilterData
    {
        /// <summary>
        /// Gets or sets the RDL.
        /// </summary>
        /// <value>
        /// The RDL.
        /// </value>
        public String Rdl
        {
            // String and string are the same type. The getter and setter must keep using the same
            // key, "Rdl".
            get { return this.GetValue<string>("Rdl"); }
            set { this.SetValue<string>("Rdl", value); }
        }
    }
}
