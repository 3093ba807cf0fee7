/*
 * Queries saved object records and turns them into ROPInformation summaries or GUID strings. Each
 * query uses equality filters, either on user, module and program or on a business key alone. Each
 * query is sorted by insert time in descending order, so the newest record comes first. Every
 * method returns null when no usable DAL comes back. The ROPInformation methods test only
 * RCCoreLib.Assigned, while the GUID methods use NECODALRootHelper.IsValidDAL.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.ROP
{
    public class RCObjectPersistencyDM : NECODMRoot<RCObjectPersistencyDAL>
    {
        /// <summary>
        /// Verilen kullanıcı ve program değerlerine göre kaydedilmiş dataları döndürür
        /// </summary>
        public List<ROPInformation> GetObjectsInfo(string UserName, int ModuleId, int ProgramId)
        {
            // Stays null when the DAL is not assigned, so callers have to handle null separately
            // from a list.
            List<ROPInformation> _retVal = null;

            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                // All three conditions must match; KAYITYAPANKUL is compared with the given user
                // name.
                andGroup.Filters.Add(new SQLCondition("KAYITYAPANKUL", SQLOperator.Equal, UserName));
                andGroup.Filters.Add(new SQLCondition("MODULEID", SQLOperator.Equal, ModuleId));
                andGroup.Filters.Add(new SQLCondition("PROGID", SQLOperator.Equal, ProgramId));
                // Sorting descending on the column mapped to InsertDateTime puts the newest record
                // first in the returned list.
                builder.AddColumnSort(GetColumnByProp("InsertDateTime"), SQLSortType.Descending);
                builder.AddFilter(andGroup);
                RCObjectPersistencyDAL dal = FillBySelectQueryBuilder(builder);

                if (RCCoreLib.Assigned(dal))
                {
                    _retVal = new List<ROPInformation>();
                    // The cursor is reset before the loop, so reading always starts at the first
                    // row.
                    dal.MoveFirst();
                    while (!dal.EOF)
                    {
                        // Each row is copied into a new ROPInformation carrying the GUID, insert
                        // time, status, description and insert owner; the DAL itself is not
                        // returned.
                        ROPInformation item = new ROPInformation();
                        item.Guid = dal.InstanceGuid;
                        item.RecordTime = dal.InsertDateTime;
                        item.Status = dal.Status;
                        item.Description = dal.Description;
                        item.UserName = dal.InsertOwner;
                        _retVal.Add(item);
                        dal.MoveNext();
                    }
                }
            }
            return _retVal;
        }

        /// <summary>
        /// oluşan verilerden verilen iş Anahtarına göre kayıtları getirir
        /// </summary>
        /// <param name="BusinessKey">Verilen İş anahtarı</param>
        /// <returns>Bulunan kayıtların nesneleri</returns>
        public List<ROPInformation> GetObjectsInfoByBusinessKey(string BusinessKey)
        {
            List<ROPInformation> _retVal = null;

            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                // Matches on the business key alone, across all users, modules and programs.
                andGroup.Filters.Add(new SQLCondition("BUSINESSKEY", SQLOperator.Equal, BusinessKey));
                builder.AddColumnSort(GetColumnByProp("InsertDateTime"), SQLSortType.Descending);
                builder.AddFilter(andGroup);
                RCObjectPersistencyDAL dal = FillBySelectQueryBuilder(builder);

                if (RCCoreLib.Assigned(dal))
                {
                    _retVal = new List<ROPInformation>();
                    dal.MoveFirst();
                    while (!dal.EOF)
                    {
                        ROPInformation item = new ROPInformation();
                        item.Guid = dal.InstanceGuid;
                        item.RecordTime = dal.InsertDateTime;
                        item.Status = dal.Status;
                        item.Description = dal.Description;
                        item.UserName = dal.InsertOwner;
                        _retVal.Add(item);
                        dal.MoveNext();
                    }
                }
            }
            return _retVal;
        }

        /// <summary>
        /// verilen iş anahtarıyla eslesen en son kaydedilmiş verinin Guid'ini döndürür
        /// </summary>
        /// <param name="BusinessKey">Verilen iş anahtarı</param>
        /// <returns>Bulunan kaydın Guid'i</returns>
        public string GetLastObjectGuid(string BusinessKey)
        {

            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                andGroup.Filters.Add(new SQLCondition("BUSINESSKEY", SQLOperator.Equal, BusinessKey));
                // The descending sort is what makes the first row the most recently inserted
                // record for this key.
                builder.AddColumnSort(GetColumnByProp("InsertDateTime"), SQLSortType.Descending);
                builder.AddFilter(andGroup);

                // The DAL is disposed on leaving this block, which is why only the GUID string
                // leaves it.
                using (RCObjectPersistencyDAL dal = FillBySelectQueryBuilder(builder))
                {
                    if (NECODALRootHelper.IsValidDAL(dal))
                    {
                        dal.MoveFirst();
                        // Only the first row is read. For example, if two records share the key,
                        // the GUID of the one inserted later is returned.
                        return dal.InstanceGuid.ToString();
                    }
                }
            }
            // Reached only when no valid DAL came back.
            return null;
        }

        /// <summary>
        /// Verilen iş anahtarındaki kayıtları bulur ve tarihlere göre azalan sırada Guid'lerini liste halinde döndürür
        /// </summary>
        /// <param name="BusinessKey">Verilen iş anahtarı</param>
        /// <returns>Bulunan kayıtların Guid'leri</returns>
        public List<string> GetGuidsByBusinessKey(string BusinessKey)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                andGroup.Filters.Add(new SQLCondition("BUSINESSKEY", SQLOperator.Equal, BusinessKey));
                builder.AddColumnSort(GetColumnByProp("InsertDateTime"), SQLSortType.Descending);
                builder.AddFilter(andGroup);
                // GUID strings are collected newest first.
                List<string> GuidList = new List<string>();

                using (RCObjectPersistencyDAL dal = FillBySelectQueryBuilder(builder))
                {
                    if (NECODALRootHelper.IsValidDAL(dal))
                    {
                        dal.MoveFirst();

                        while (!dal.EOF)
                        {
                            GuidList.Add(dal.InstanceGuid.ToString());
                            dal.MoveNext();
                        }
                        // Returned only for a valid DAL; otherwise the method falls through to
                        // null, not to an empty list.
                        return GuidList;
                    }
                }
            }
            return null;

        }
    }
}
