/*
 * Provides DMs for invoice-like tables and for orders in SIPAMAS. FatuBaseDM gives a record count,
 * a query for at most ten rows of use type '1' that have a branch, and a translated TYPEASSTRING
 * column. SipamasBaseDM adds a validator that fills today's date and entity id 2 into each new
 * record. SipamasDM looks up the customer code of an order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using System.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Packages.Globals;


using Dorlevel.DAL.Core.Accounting;

using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Invoice
{
    public class SipamasValidation<T> : DALBaseValidation<T> where T : TBLSipamasDAL
    {
        protected override void DoAfterNewRecord(T persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.Date = DateTime.Today;
            // These defaults are set right after a new record is created, before any caller values
            // are assigned.
            persistObject.EntityId = 2;
        }

        protected override void DoBeforePost(T dalObject)
        {
            base.DoBeforePost(dalObject);
        }
    }



    [Serializable]
    public class FatuBaseDM<T> : WFDM<T> where T : NECODALRoot
    {
        public int GetCount(T dal)
        {
            // Counts the records the given DAL already holds; it runs no query.
            return dal.RecordCount;
        }

        public T GetTopTenInvoice()
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                // Only rows with use type '1' and a non-null branch are kept, sorted by use type,
                // document number and customer id before the limit of ten applies; GetColumnByProp
                // turns the property names into column names.
                sqb.MaxRecord = 10;
                sqb.AddColumnSort(GetColumnByProp("UseType"));
                sqb.AddColumnSort(GetColumnByProp("DocumentNumber"));
                sqb.AddColumnSort(GetColumnByProp("CustomerId"));
                sqb.AddFilter(new SQLCondition(GetColumnByProp("UseType"), SQLOperator.Equal, '1'));
                sqb.AddFilter(new Dorlevel.Database.SQLQuery.SQLNotNullCondition(GetColumnByProp("BranchId")));

                return FillBySelectQueryBuilder(sqb);
            }
        }

        private List<LanguageResource> PrepareTypeResources()
        {
            // Nine resources are listed; the first two share id 538, so type keys 0 and 1 and the
            // fallback all show that caption.
            List<LanguageResource> resourceList = new List<LanguageResource>();
            resourceList.Add(new LanguageResource(1, 538));
            resourceList.Add(new LanguageResource(1, 538));
            resourceList.Add(new LanguageResource(1, 539));
            resourceList.Add(new LanguageResource(1, 540));
            resourceList.Add(new LanguageResource(1, 541));

            resourceList.Add(new LanguageResource(1, 542));
            resourceList.Add(new LanguageResource(1, 543));
            resourceList.Add(new LanguageResource(1, 544));
            resourceList.Add(new LanguageResource(1, 545));
            return resourceList;
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            DataColumn column = dc;

            if (String.Equals(column.ColumnName, "TYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                #region Rtm statics values
                List<LanguageResource> resourceList = PrepareTypeResources();
                // Captions are fetched each time the column expression is built, in the current
                // logon's language.
                string[] captions = LanguageContext.GetResources(Database.LogonDetail.currentLogonDetail, resourceList);


                // Maps type values 0 to 8 to captions 0 to 8 by position; an unlisted value falls
                // back to captions[1].
                return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("type",
                                new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 },
                                new object[] { captions[0], captions[1], captions[2], captions[3], captions[4], captions[5], captions[6], captions[7], captions[8] }
                                , captions[1]);
            #endregion
            }

            return base.DoSetColumnRTMExpression(dc);
        }
    }

    [Serializable()]
    public class SipamasBaseDM<T> : FatuBaseDM<T> where T : TBLSipamasDAL
    {
        protected override DALBaseValidation<T> GetDALValidationInstance()
        {
            return new SipamasValidation<T>();
        }
    }

    [Serializable()]
    public class SipamasDM : SipamasBaseDM<TBLSipamasDAL>
    {
        public string GetCustomerCodeOfOrder(string DocType, string DocNumber)
        {
            string sonuc = "";
            StringBuilder sqlShowDesc = new StringBuilder();
            sqlShowDesc.Append("SELECT CARI_KODU FROM SIPAMAS ");

            sqlShowDesc.Append(" WHERE FTIRSIP = " + Database.RCDBCoreLib.GetParam("DocType") + " AND FATIRS_NO = " + Database.RCDBCoreLib.GetParam("DocNumber"));

            using (IDbCommand dbCommand = DBConnection.CreateCommand())
            {
                Database.RCCommand.IRCDBCommand cmd = dbCommand as Database.RCCommand.IRCDBCommand;
                dbCommand.CommandText = sqlShowDesc.ToString();
                // Null arguments are sent as empty strings rather than database nulls.
                cmd.AddParameter("DocType", DbType.AnsiString, DocType ?? String.Empty);
                cmd.AddParameter("DocNumber", DbType.AnsiString, DocNumber ?? String.Empty);

                // ExecuteScalar returns the first column of the first row, so with several
                // matching rows the first one returned wins; no row, or a null value, leaves the
                // empty string.
                object value = dbCommand.ExecuteScalar();
                if (value != null && value != DBNull.Value)
                {
                    sonuc = Convert.ToString(value);
                }
            }
            return sonuc;
        }
    }
    

}
