using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRM Outlook'daki mteri klasrlerini ierisindeki mteri biliim kayntlarn tutan tablo DM
    /// </summary>
    /// <typeparam name="gtDAL"></typeparam>
    public class CRMSyncMasBaseDM<gtDAL> : NECODMRoot<gtDAL> where gtDAL : TBLCRMSYNCMASDAL
    {
        /// <summary>
        /// Musteri bilgi kaytlarn Url, kullanci ve klasr adna gore Method
        /// </summary>
        /// <param name="Url">Kullanciya ait URL</param>
        /// <param name="UserName">Kullanci ismi</param>
        /// <param name="Password">Kullanci sifresi</param>
        /// <returns>Cari kaytlarn DAL nesnesi</returns>
        public gtDAL GetRecords(string Url, string UserName, string Password)
        {
            // Passes string.Empty as the folder name to the four-argument overload.
            return GetRecords(Url, UserName, Password, string.Empty);
        }

        /// <summary>
        /// Musteri bilgi kaytlarn Url, kullanci ve klasr adna gore Method
        /// </summary>
        /// <param name="Url">Kullanciya ait URL</param>
        /// <param name="UserName">Kullanci ismi</param>
        /// <param name="Password">Kullanci sifresi</param>
        /// <param name="FolderName">Klasr ismi</param>
        /// <returns>Cari kaytlarn DAL nesnesi</returns>
        public gtDAL GetRecords(string Url, string UserName, string Password, string FolderName)
        {
            // URL and user name must both match.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup root = new SQLAndGroup();

                root.Filters.Add(new SQLCondition("URL", SQLOperator.Equal, Url));
                root.Filters.Add(new SQLCondition("KULLANICI", SQLOperator.Equal, UserName));

                // The folder condition is added only when FolderName is assigned.
                if (RCCoreLib.Assigned(FolderName))
                    root.Filters.Add(new SQLCondition("MUSTERIKLASORU", SQLOperator.Equal, FolderName));

                sqb.AddFilter(root);

                return FillBySelectQueryBuilder(sqb);
            }
        }

        /// <summary>
        /// Musteri bilgi kaytlarn Url, kullanci ve CRMUnique ID'ye gore Method
        /// </summary>
        /// <param name="Url">Kullanciya ait URL</param>
        /// <param name="UserName">Kullanci ismi</param>
        /// <param name="CRMUniqueID">Outlook'daki kaydn bar erisim numarasi</param>
        /// <returns>Cari kaytlarn DAL nesnesi</returns>

        public gtDAL GetRecordByCRMUniqueID(string Url, string UserName, string CRMUniqueID)
        {
            // Matches on URL, user name and CRM unique id together. The result may be empty.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup root = new SQLAndGroup();

                root.Filters.Add(new SQLCondition("URL", SQLOperator.Equal, Url));
                root.Filters.Add(new SQLCondition("KULLANICI", SQLOperator.Equal, UserName));
                root.Filters.Add(new SQLCondition("CRMUNIQUEID", SQLOperator.Equal, CRMUniqueID));

                sqb.AddFilter(root);

                return FillBySelectQueryBuilder(sqb);
            }
        }
        /// <summary>
        /// Musteri bilgi kaytlarn Url, kullanci ve EWS Unique ID'ye gore Method
        /// </summary>
        /// <param name="Url">Kullanciya ait URL</param>
        /// <param name="UserName">Kullanci ismi</param>
        /// <param name="EWSUniqueID">Outlook'daki kaydn bar erisim numarasi</param>
        /// <returns>Cari kaytlarn DAL nesnesi</returns>
        public gtDAL GetRecordByEWSUniqueID(string Url, string UserName, string EWSUniqueID)
        {
            // Matches on URL, user name and EWS unique id together. The result may be empty.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup root = new SQLAndGroup();

                root.Filters.Add(new SQLCondition("URL", SQLOperator.Equal, Url));
                root.Filters.Add(new SQLCondition("KULLANICI", SQLOperator.Equal, UserName));
                root.Filters.Add(new SQLCondition("EWSUNIQUEID", SQLOperator.Equal, EWSUniqueID));

                sqb.AddFilter(root);

                return FillBySelectQueryBuilder(sqb);
            }
        }
    }

    /// <summary>
    /// TBL_CRM_SYNC_MAS tablosu DM'si
    /// </summary>
    public class CRMSyncMasDM : CRMSyncMasBaseDM<CRMSYNCMASDAL>
    {
    }
}
