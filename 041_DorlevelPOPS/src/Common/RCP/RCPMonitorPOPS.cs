/*
 * Holds two field-descriptor classes for trace records. RCPMonitorPOPS describes UIRCPMonitorDAL
 * with mixed-case keys, and TraceId is its only field with validation. RCPLogTraPOPS<D> is generic
 * over subclasses of TblRCPLogTraDAL and passes typeof(D) to the base, so one definition serves
 * every derived DAL type. Both classes register only NECOPOPForDAL entries, each with a
 * LanguageResource.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.DAL.Core.Common.RCP;

namespace Dorlevel.POPS.Common.RCP
{
    public class RCPMonitorPOPS : NECOPOPS
    {
        public RCPMonitorPOPS() : base(typeof(UIRCPMonitorDAL)) { }

        protected override void DoInit()
        {
            this.Add("MachineName", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2337),
            });
            this.Add("ServiceName", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3939),
            });
            this.Add("DORLEVELUserName", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2095),
            });
            this.Add("OSUserName", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3940),
            });
            // TraceId uses the one-argument POPValidationData constructor, so unlike the AJMPOPS
            // fields no "ValGrp" group name is given.
            this.Add("TraceId", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3941),    //TraceId
                ValidationList = 
                {
                    new POPValidationData
                    (
                        new POPRequiredValidation()
                    )
                }
            });
            // "traceValue", "TraceId" and "TraceValueAsString" all pass 3941 to LanguageResource.
            // Keep them in step if that resource changes.
            this.Add("traceValue", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3941),
            });
            this.Add("TraceData", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3942),
            });
            this.Add("TimeStamp", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3947),
            });
            this.Add("TraceStatusAsString", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2597),
            });
            this.Add("TraceValueAsString", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3941),
            });

        }
    }
    /// <summary>
    /// Because the base receives typeof(D), each closed type such as
    /// RCPLogTraPOPS&lt;SomeDerivedDAL&gt; is bound to its own DAL type. The constraint on D
    /// guarantees that type derives from TblRCPLogTraDAL.
    /// </summary>
    public class RCPLogTraPOPS<D> : NECOPOPS where D : TblRCPLogTraDAL
    {
        public RCPLogTraPOPS() : base(typeof(D)) { }

        protected override void DoInit()
        {
            // RecordId and MasId are both built with LanguageResource(0).
            this.Add("RecordId", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(0),
            });
            this.Add("MasId", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(0),
            });
            // Keys in this class are upper case, unlike the matching fields in RCPMonitorPOPS, and
            // "traceValue" is the one mixed-case exception.
            this.Add("MACHINENAME", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2337),
            });
            this.Add("SERVICENAME", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(3711),
            });
            this.Add("NETSISUSERNAME", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2095),
            });
            this.Add("OSUSERNAME", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2338),
            });
            this.Add("TRACEID", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2208),
            });
            this.Add("TRACEDATA", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(201),
            });
            this.Add("TIMESTAMP", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2677),
            });
            // "traceValue" shares resource 2208 with "TRACEID".
            this.Add("traceValue", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2208),
            });
        }
    }
}
