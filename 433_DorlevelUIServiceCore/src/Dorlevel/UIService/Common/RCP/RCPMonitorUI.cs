/*
 * Shows trace records in an editable grid and looks up record ids and constraint data through
 * InvokeBll. GetRecordId goes to the catalog named by BusinessObjectTypeName, the two constraint
 * lookups go to RCPCONSTRA_DM, and the user-constraint lookup goes to RCPCONSUSERTRAWITHUSER_DM.
 * Replies are cast directly, so a reply of another type raises InvalidCastException at the call.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.UIService.Common.RCP
{
    public class RCPMonitorUI : InputGridNECOUI<POPS.Common.RCP.RCPMonitorPOPS>
    {
        /// <summary>
        /// Gets catalog name of the DM class.<br/>
        /// If like Invoke() method will be used inside the UI class, the catalog xml file should exist on Dorlevel application.
        /// Catalogs.DM.&lt;DM_CLASS_NAME&gt;0<br/>
        /// The files are like above.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.RCP.UIRCPMONITOR_DM; }
        }

        /// <summary>
        /// CAPTION=Kalite Kontrol Sonuc Kaydı
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(3922); }
        }

        /// <summary>
        /// The eight columns appear in yield order, and the sequence is rebuilt each time it is
        /// enumerated.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["MachineName"];
                yield return NECOPOPS["ServiceName"];
                yield return NECOPOPS["DORLEVELUserName"];
                yield return NECOPOPS["OSUserName"];
                yield return NECOPOPS["TraceData"];
                yield return NECOPOPS["TimeStamp"];
                yield return NECOPOPS["TraceStatusAsString"];
                yield return NECOPOPS["TraceValueAsString"];

            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                return base.GridOrderColumns;
            }
        }

        /// <summary>
        /// The (int) unbox throws NullReferenceException on a null reply. It throws
        /// InvalidCastException if the value is boxed as any other numeric type, such as long.
        /// </summary>
        public int GetRecordId(string TRACEDATA)
        {
            string classType = BusinessObjectTypeName;
            string method = "GetRecordId";
            return (int)this.InvokeBll(classType, method, TRACEDATA);
        }

        /// <summary>
        /// ConsID and MasID go to InvokeBll in that order. A null reply casts to null, so the
        /// caller gets null rather than an exception.
        /// </summary>
        public TblRCPConsTraDAL GetServicesToStop(int ConsID, Guid MasID)
        {
            string classType = Catalog.Catalogs.DM.Common.RCPCONSTRA_DM;
            string method = "GetServicesToStop";
            return (TblRCPConsTraDAL)this.InvokeBll(classType, method, ConsID, MasID);
        }

        public TblRCPConsTraDAL GetConsTraDAL(Guid MasID)
        {
            string classType = Catalog.Catalogs.DM.Common.RCPCONSTRA_DM;
            string method = "GetConstraintsByMasId";
            return (TblRCPConsTraDAL)this.InvokeBll(classType, method, MasID);
        }

        /// <summary>
        /// Unlike the two lookups above, this one uses the Core.RCP catalog and returns a DAL type
        /// from the Dorlevel.DAL.Core.Common.RCP namespace.
        /// </summary>
        public Dorlevel.DAL.Core.Common.RCP.RCPConsUserTraDAL GetConsUserTraDAL(Guid MasID)
        {
            string classType = Catalog.Catalogs.DM.Core.RCP.RCPCONSUSERTRAWITHUSER_DM;
            string method = "GetUserConsByMasId";
            return (Dorlevel.DAL.Core.Common.RCP.RCPConsUserTraDAL)this.InvokeBll(classType, method, MasID);
        }
    }
}
