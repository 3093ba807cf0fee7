using System;
using System.Collections;
using System.Data;
using Dorlevel.DM.Common;
using Dorlevel.DM.Core.Common;
using Dorlevel.BLL.ROP;
using Dorlevel.DAL.Common;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Core;


namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// Designer veya sorgularda text alanina gelecek
    /// KOD adindaki alanlar icin tum tablolar icin (CariKod, Stkod gibi)
    /// veritabanindan ilgili alanin istenildigi kayit sayisi kadar distinct
    /// kaydini cekip dondurur
    /// </summary>
    public static class DBDistinctListBLL
    {
        /// <summary>
        /// veritabýndan distin editör için çekilecek max recort sayýsý
        /// </summary>
        public const int MAX_DISTINCT_VALUE = 250;

        /// <summary>
        /// Parametre ile gonderilen tablonun istenilen kolonunu distinc halde
        /// MAX_DISTINCT_VALUE kadar kayit dondurur
        /// </summary>
        /// <param name="dmTypeName">Class</param>
        /// <param name="columnName">Column Name or Primary Key</param>
        /// <returns>
        /// Key   = Row Index
        /// Value = Distinc Values
        /// </returns>
        public static Hashtable GetDistinctValues(Database.LogonDetail logonDetail,string dmTypeName, string columnName)
        {
            // The client database session for this logon stays open until the data module below
            // has been disposed.
            using (Database.ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                // The type name is resolved at run time. If the instance does not implement
                // INECOPersistReadOnly, the cast yields null and the method returns null.
                using (INECOPersistReadOnly inputDM = Dorlevel.Core.TypeCaching.CreateInstance(dmTypeName) as INECOPersistReadOnly)
                {
                    if (!RCCoreLib.Assigned(inputDM)) return null;

                    //veritabanýndan distinct kayýtlar getiriliyor
                    DataRow[] lstPosition = inputDM.GetDistinctValue(columnName);

                    // A null row array also returns null. An empty array returns an empty table,
                    // so callers must handle both cases.
                    if (!RCCoreLib.Assigned(lstPosition)) return null;

                    //Dýþarýya dönecek liste doldurulur
                    Hashtable htPosition = new Hashtable();

                    //Ýþaretlisteye(text vs.) gidecek indis
                    int index = 0;
                    string transitionValue;

                    //Bulunan müþteriden text, memo vs. alanýna gidecek müþterinin kodu
                    //kaydedilir
                    foreach (DataRow row in lstPosition)
                    {
                        // Only the first column of each row is read.
                        transitionValue = row[0].ToString();
                        htPosition.Add(index, transitionValue);
                        index++;

                        // Stops at MAX_DISTINCT_VALUE entries, so keys run from 0 to at most 249.
                        if (index >= MAX_DISTINCT_VALUE) break;
                    }

                    return htPosition;
                }
            }
        }
    }
}
