namespace Dorlevel.DAL.Common.RCP
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Dorlevel.Core;
    using Dorlevel.Database;

    /// <summary>
    /// Enum MasterTraceStatus
    /// </summary>
    [DataContract]
    public enum MasterTraceStatus
    {
        /// <summary>
        /// The completed
        /// </summary>
        [EnumMember]
        Completed,
        /// <summary>
        /// The not completed
        /// </summary>
        [EnumMember]
        NotCompleted
    }

    /// <summary>
    /// Enum ServiceType
    /// </summary>
    [Serializable]
    [DataContract,Flags]
    public enum ServiceType
    {
        /// <summary>
        /// No service
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// The data center
        /// </summary>
        [EnumMember]
        DataCenter = 1,
        /// <summary>
        /// The BLL
        /// </summary>
        [EnumMember]
        BLL = 2,
        /// <summary>
        /// The notification
        /// </summary>
        [EnumMember]
        Notification = 4,
        /// <summary>
        /// The report
        /// </summary>
        [EnumMember]
        Report = 8,
        /// <summary>
        /// The trace
        /// </summary>
        [EnumMember]
        Trace = 16,
        /// <summary>
        /// The ajm
        /// </summary>
        [EnumMember]
        AJM = 32,
        /// <summary>
        /// The red code ontology inference
        /// </summary>
        [EnumMember]
        RedCodeOntologyInference = 64
    }
}
