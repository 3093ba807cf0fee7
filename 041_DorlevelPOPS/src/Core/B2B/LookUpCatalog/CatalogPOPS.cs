/*
 * Configures the entries for OzelRehberDAL. DoInit registers nine NECOPOPForDAL objects, and each
 * carries only a LanguageResource. None of them sets a password flag, code ID, validation or
 * lookup.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.LookUpCatalog;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.B2B.LookUpCatalog
{
    public class CatalogPOPS : NECOPOPS
    {
        public CatalogPOPS()
            : base(typeof(OzelRehberDAL))
        {
        }

        protected override void DoInit()
        {
           
            // The variable name popTempTable plays no part in the result; only the string
            // "Filtering" passed to Add differs from it.
            NECOPOPForDAL popTempTable = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1224)
            };
            Add("Filtering", popTempTable);
    

            NECOPOPForDAL popHeader = new NECOPOPForDAL ()
            {
                LanguageResource = new LanguageResource(162),
            };
            Add("Header", popHeader);

            NECOPOPForDAL popTableName = new NECOPOPForDAL ()
            {
                LanguageResource = new LanguageResource(1391)
            };
            Add("TableName", popTableName);


            NECOPOPForDAL popOrdering = new NECOPOPForDAL()
            {
                 LanguageResource = new LanguageResource(1225)
            };
            Add("Ordering", popOrdering);



          

            // ColumnHeader and Id both use resource number 613, so the two entries carry the same
            // LanguageResource value.
            NECOPOPForDAL popColumnHeader = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(613)
            };
            Add("ColumnHeader", popColumnHeader);

            NECOPOPForDAL popFieldName = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2146)
            };
            Add("FieldName", popFieldName);

            NECOPOPForDAL popUseInSearch  = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(2149)
            };
            Add("UseInSearch", popUseInSearch );

            // Key, like every other entry here, has no lookup or validation; such rules would go
            // into this entry's initializer, as is done for Order in KurPOPS.
            NECOPOPForDAL popKey = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1390)
            };
            Add("Key", popKey);


            NECOPOPForDAL popID = new NECOPOPForDAL() { LanguageResource = new LanguageResource(613) };
            Add("Id", popID);
        }
    }
}
