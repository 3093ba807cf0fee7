/*
 * Maps RCPMONITOR trace records to typed properties, each read and written by field index through
 * the base class. Two enum properties wrap the integer trace id and the byte trace status and
 * convert on every access. A UI subclass adds two read-only string columns.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Diagnostics;
using Dorlevel.Packages;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.DAL.Core.Common.RCP
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "RCPMonitorDAL", "RCPMONITOR", 0)]
    [RCDesc(0, "RCPMonitorDAL")]
    public class RCPMonitorDAL : NECODALRoot
    {
        /// <summary>
        /// Field 0 is the only property here declared with a third argument, true.
        /// </summary>
        [NECODALProperty(0, "RECID", true)]
        public int RecId
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "MASID")]
        public Guid MasId
        {
            get { return GetValue<Guid>(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "MACHINENAME")]
        public string MachineName
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "SERVICENAME")]
        public string ServiceName
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "NETSISUSERNAME")]
        public string DORLEVELUserName
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "OSUSERNAME")]
        public string OSUserName
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "TRACEID")]
        public int TraceId
        {
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// Wraps TraceId. Reading converts the stored int to a TraceItem through DBTraceValue, and
        /// writing converts back and sets field 6.
        /// </summary>
        [EnumColExpression(7, "traceValueCol", "TRACEID", typeof(DBTraceValue))]
        public TraceItem traceValue
        {
            get { return new DBTraceValue(TraceId).EnumValue; }
            set { TraceId = new DBTraceValue(value).ObjectValue; }
        }

        [NECODALProperty(8, "TRACEDATA")]
        public string TraceData
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>
        /// Declared with the DateTimeWithMS format, unlike the plain properties around it.
        /// </summary>
        [NECODALDateProperty(9, "TIMESTAMP", DateTimeFormat.DateTimeWithMS)]
        public DateTime TimeStamp
        {
            get { return GetFieldDateValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "TRACESTATUS")]
        public byte TraceStatus
        {
            get { return GetFieldByteValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>
        /// Index 25 leaves a gap after field 10. The setter writes through TraceStatus, so field 10
        /// holds the only stored value.
        /// </summary>
        [EnumColExpression(25, "TraceStatusCol", "TRACESTATUS", typeof(DBTraceStatus))]
        public TraceBeginEndData.TraceType traceStatusEnum
        {
            get { return new DBTraceStatus(TraceStatus).EnumValue; }
            set { TraceStatus = new DBTraceStatus(value).ObjectValue; }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "UIRCPMonitorDAL", "RCPMONITOR", 0)]
    public class UIRCPMonitorDAL : RCPMonitorDAL
    {
        /// <summary>
        /// Getter-only columns at indexes 100 and 109, read as strings with no setter.
        /// </summary>
        [RTMColumnExpression(100, "TRACESTATUSASSTRING")]
        public string TraceStatusAsString { get { return GetValue<string>(100); } }

        [RTMColumnExpression(109, "TRACEENUMVALUEASSTRING")]
        public string TraceValueAsString { get { return GetValue<string>(109); } }
    }
}
