/*
 * Describes four fields of a DAL type D derived from TblRCPConsTraDAL, adding one NECOPOPForDAL
 * per field in DoInit. Only ConsValue gets a message id other than None; RecordId, MasId and
 * ConsId are all given LangMessageID.None.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.POPS.Common.RCP
{
    public class RCPConsTraPOPS<D> : NECOPOPS
    where D : TblRCPConsTraDAL
    {
        public RCPConsTraPOPS()
            : base(typeof(D))
        {


        }

		protected override void DoInit()
		{

			#region  RecordId
			NECOPOPForDAL popRecordId = new NECOPOPForDAL();
            popRecordId.LanguageResource = new LanguageResource(LangMessageID.None);
            Add("RecordId", popRecordId);
			#endregion  RecordId

			#region  MasId
			NECOPOPForDAL popMasId = new NECOPOPForDAL();
            popMasId.LanguageResource = new LanguageResource(LangMessageID.None);
            Add("MasId", popMasId);
			#endregion  MasId

			#region  ConsId
			NECOPOPForDAL popConsId = new NECOPOPForDAL();
            popConsId.LanguageResource = new LanguageResource(LangMessageID.None);
            Add("ConsId", popConsId);
			#endregion  ConsId

			#region  ConsValue
			NECOPOPForDAL popConsValue = new NECOPOPForDAL();
            // ConsValue is the one entry here with a real message id, Value.
            popConsValue.LanguageResource = new LanguageResource(LangMessageID.Value);
            Add("ConsValue", popConsValue);
			#endregion  ConsValue

        }
    }
}
