/*
 * Reads and writes master records by MasId through InvokeBll, and shows six master fields as grid
 * columns. Each call passes a catalog entry and a method-name string, and the result comes back as
 * object and is narrowed with Convert. The four getters send masId to whatever
 * BusinessObjectTypeName returns, so a subclass that overrides it redirects them. InsertRecord and
 * UpdateRecord always name BASERCPMAS_DM.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.UIService.Common.RCP
{
    public class BaseRCPMasUI<gtPOP> : GridNECOUI<gtPOP> where gtPOP : Dorlevel.POPS.Common.RCP.BaseRCPMasPOPS
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Common.BASERCPMAS_DM;
            }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(3921);
            }
        }

        /// <summary>
        /// Convert.ToString turns a null reply into an empty string instead of throwing.
        /// </summary>
        public string GetDescription(Guid masId)
        {
            string objDM = BusinessObjectTypeName;
            string method = "GetDescription";
            return Convert.ToString(InvokeBll(objDM, method, masId));
        }

        /// <summary>
        /// Convert.ToDateTime turns a null reply into DateTime.MinValue. A string that does not
        /// parse as a date makes it throw.
        /// </summary>
        public DateTime GetStartTime(Guid masId)
        {
            string objDM = BusinessObjectTypeName;
            string method = "GetStartTime";
            return Convert.ToDateTime(InvokeBll(objDM, method, masId));
        }

        public DateTime GetStopTime(Guid masId)
        {
            string objDM = BusinessObjectTypeName;
            string method = "GetStopTime";
            return Convert.ToDateTime(InvokeBll(objDM, method, masId));
        }

        /// <summary>
        /// Convert.ToByte turns a null reply into 0 and throws OverflowException for a value above
        /// 255.
        /// </summary>
        public byte GetStatus(Guid masId)
        {
            string objDM = BusinessObjectTypeName;
            string method = "GetStatus";
            return Convert.ToByte(InvokeBll(objDM, method, masId));
        }

        /// <summary>
        /// The catalog is written out here instead of being read from BusinessObjectTypeName, so a
        /// subclass that overrides that property still sends inserts and updates to BASERCPMAS_DM.
        /// </summary>
        public void InsertRecord(BaseRCPMasDAL recordDAL)
        {
            string classType = Catalog.Catalogs.DM.Common.BASERCPMAS_DM;
            string method = "InsertRecord";
            InvokeBll(classType, method, recordDAL);
        }

        public void UpdateRecord(BaseRCPMasDAL recordDAL)
        {
            string classType = Catalog.Catalogs.DM.Common.BASERCPMAS_DM;
            string method = "UpdateRecord";
            InvokeBll(classType, method, recordDAL);
        }

        /// <summary>
        /// NECOUI base sinifinin düzenlemesi
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["MasId"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["StartTime"];
                yield return NECOPOPS["StopTime"];
                yield return NECOPOPS["StatusAsString"];
                yield return NECOPOPS["WorkFlowStepValue"];
            }
        }
    }
}
