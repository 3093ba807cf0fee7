/*
 * Answers whether a design key has already been printed, by looking it up in the DZNBASIMLOG
 * table. Only log rows whose HATA column is empty or NULL count as a print. Both methods run the
 * same single-row query, newest KAYITTARIHI first, through a fresh instance of this class that is
 * disposed afterwards.
 */
using System;
using Dorlevel.DAL.Common.Design;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System.Data;
using LogonDetail = Dorlevel.Database.LogonDetail;

namespace Dorlevel.DM.Common.Design
{
    public class DZNBASIMLOGDM : NECODMRoot <DZNBASIMLOGDAL>
    {
        public bool DocumentPrintedControl(string designKey)
        {
            using (DZNBASIMLOGDM dzndm = new DZNBASIMLOGDM())
            {
                // The key is wrapped in quotes, with each apostrophe doubled so that it stays
                // inside the SQL literal. A null key is looked up as an empty string.
                DataTable dt = dzndm.Fill("SELECT TOP 1 KAYITNO, KAYITYAPANKUL, KAYITTARIHI FROM DZNBASIMLOG WHERE ANAHTAR = '" + (designKey ?? String.Empty).Replace("'", "''") + "' AND (HATA='' OR HATA IS NULL) " + "ORDER BY KAYITTARIHI DESC");
                // True as soon as the TOP 1 query returns any matching row.
                if (dt.Rows.Count > 0) return true; else return false;
            }
        }

        /// <summary>
        /// Returns the newest successful log row, which has zero rows when nothing matches.
        /// </summary>
        public DataTable DocumentPrintedInformation(string designKey)
        {
            using (DZNBASIMLOGDM dzndm = new DZNBASIMLOGDM())
            {
                return dzndm.Fill("SELECT TOP 1 KAYITNO, KAYITYAPANKUL, KAYITTARIHI FROM DZNBASIMLOG WHERE ANAHTAR = '" + (designKey ?? String.Empty).Replace("'", "''") + "' AND (HATA='' OR HATA IS NULL) " + "ORDER BY KAYITTARIHI DESC");
            }
        }
    }
}
