/*
 * Contracts shared by DAL and data manager classes. They cover navigation by primary key values,
 * with an optional page size; checks on a primary key or a code value; read-only persistence with
 * filters and sort order; insert, update and delete of one object, many objects or a record found
 * by key values; direct database DML; module parameter caching; and hibernating a persist object.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using System.Data.Common;

namespace Dorlevel.Database.DAL
{
    public interface INavigation : IDisposable
    {
        NECOBaseDAL First();

        NECOBaseDAL Last();

        /// <summary>
        /// Moves relative to the record whose key values are passed.
        /// </summary>
        NECOBaseDAL Next(params  object[] currentPKValues);

        NECOBaseDAL NextWithPageSize(int pageSize, params object[] currentPKValues);

        NECOBaseDAL Prior(params object[] currentPKValues);

        NECOBaseDAL PriorWithPageSize(int pageSize, params object[] currentPKValues);
    }

    public interface INavigation2 : INavigation
    {
        NECOBaseDAL PrepareDalForInsert(bool pkSupport);
    }

    public interface IPrimaryKeyOperation : IDisposable
    {
        bool CheckPrimaryKeyRecord(params object[] pkValues);
    }

    public interface ICodeIdOperation : IDisposable
    {
        bool CheckCodeIdValue(string codeValue);
    }

    public interface INECOPersistReadOnly : IPrimaryKeyOperation
    {
        NECOBaseDAL SelectOne(NECOBaseDAL persistObject);
        NECOBaseDAL GetAll();

        SQLFilter Filters { get; set; }
        SQLColumnSort[] IndexColumnsSort { get; set; }

        /// <summary>
        /// Returns rows holding the distinct values of one data field.
        /// </summary>
        DataRow[] GetDistinctValue(string dataField);
    }

    public interface INECOPersistDML : INECOPersistReadOnly
    {
        void InsertOne(NECOBaseDAL persistObject);

        void InsertMultiple(NECOBaseDAL[] persistObject);

        void UpdateOne(NECOBaseDAL persistObject);

        void UpdateMultiple(NECOBaseDAL[] persistObject);

        /// <summary>
        /// Updates the record named by pkValues with the values of persistObject.
        /// </summary>
        void UpdateByPKValues(NECOBaseDAL persistObject, params object[] pkValues);

        void DeleteOne(NECOBaseDAL persistObject);

        void DeleteMultiple(NECOBaseDAL[] persistObject);

        void DeleteByPKValues(params object[] pkValues);

        bool AutoSelectIdentityValue { get; set; }
    }

    public interface INECOPersistDBDML : IDisposable
    {
        void DBInsertOne(NECOBaseDAL persistObject);

        void DBUpdateOne(NECOBaseDAL persistObject);

        void DBDeleteOne(NECOBaseDAL persistObject);

        bool AutoSelectIdentityValue { get; set; }
    }

    public interface IModulParameterCache
    {
        NECODALRoot GetModuleParameter();

        string GetModuleCacheKey();
    }

    /// <summary>
    /// Limited to types derived from NECO.NECOPersist.
    /// </summary>
    public interface IHibernating<T> where T : NECO.NECOPersist
    {
        void Hibernate(T persistObject);
    }
}
