using System;
using System.Data;
using Dorlevel.DAL.Core.Design;

namespace Dorlevel.DM.Common.Design
{
    public class DizaynKalemDM : TblDizaynKalemDM<DIZAYNKALEMDAL>
    {
        /// <summary>
        /// DİZAYNKALEM tablosundan, "Açıklama" tipindeki alanların isimlerini, uzunluklarını döndürür.
        /// </summary>
        /// <param name="designID">DİZAYNKALEM tablosunda 'GENELID' alanı dizaynın 'DIZAYNGENEL' kaydını belirlemektedir.
        /// Bu alandaki değer ile eşleşen 'DIZAYNGENEL' kaydının 'SABITID' alanı ile karşılaştırılır.
        /// </param>
        public DataTable GetCommentTypeRecordsTable(int designID)
        {
            // Returns only 'A'-type fields, in row then column order. Although the query uses a
            // left join, the filter on GEN.SABITID drops item rows that have no matching
            // DIZAYNGENEL row.
            string q = "SELECT ACIKLAMA, UZUNLUK \r\n" +
                        "                FROM DIZAYNKALEM KAL LEFT OUTER JOIN DIZAYNGENEL GEN ON (KAL.GENELID = GEN.GENELID)\r\n" +
                        "                WHERE KAL.SAHATIPI = 'A' AND  GEN.SABITID = " + designID.ToString() + " ORDER BY SATIR, SUTUN";
            return Fill(q);
        }

        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
