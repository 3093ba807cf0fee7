/*
 * Handles customer rows of the table named by DALMetaData, keyed by CARI_KOD. Single-customer
 * lookups load by primary key or through a query builder and report defaults when no row is found;
 * the search method builds dialect-specific SQL whose parameter list is produced while the text is
 * generated. The remaining methods run their own commands on DBConnection and dispose each per
 * call: a risk value from the CARISKBUL database function, currency totals from a stored
 * procedure, and row counts in other tables for the code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    public class TblCaSabitDMBase<gtDAL> : WFDM<gtDAL> where gtDAL: TblCaSabitDAL, new()
    {
        /// <summary>
        /// Builds the customer search for SQL Server or Oracle; ParamList is null until one of the
        /// SQL methods runs, and each run replaces it with a new list so parameters are not
        /// duplicated.
        /// </summary>
        private class GetCustomerByConstraintStatement : DBSQLStatement
        {
            string cCode;
            string cName;
            List<BasicDBParameter> fParamList;

            public GetCustomerByConstraintStatement(string cCode, string cName)
            {
                this.cCode = cCode;
                this.cName = cName;
            }

            public List<BasicDBParameter> ParamList
            {
                get
                {
                    return fParamList;
                }
            }

            protected override string GetMSSQL()
            {
                StringBuilder strSQL = new StringBuilder();
                // WHERE 1=1 lets each optional condition start with AND; with code "12" and no
                // name the text becomes WHERE 1=1 AND CARI_KOD LIKE CODE ORDER BY CARI_ISIM, and
                // CODE is bound to "%12%", a match anywhere in the code.
                strSQL.AppendLine("SELECT TOP 250 * FROM CASABIT WHERE 1=1 ");
                fParamList = new List<BasicDBParameter>();

                if (RCCoreLib.Assigned(cCode))
                {
                    strSQL.Append(" AND CARI_KOD LIKE " + RCDBCoreLib.GetParam("CODE"));
                    fParamList.Add(new BasicDBParameter()
                    {
                        Name = "CODE",
                        Value = "%" + cCode + "%",
                        NativeType = typeof(string)
                    });
                }

                if (RCCoreLib.Assigned(cName))
                {
                    strSQL.Append(" AND CARI_ISIM LIKE " + RCDBCoreLib.GetParam("NAME"));
                    fParamList.Add(new BasicDBParameter()
                    {
                        Name = "NAME",
                        Value = "%" + cName + "%",
                        NativeType = typeof(string)
                    });
                }

                strSQL.AppendLine(" ORDER BY CARI_ISIM");

                return strSQL.ToString();
            }

            protected override string GetOraSQL()
            {
                StringBuilder strSQL = new StringBuilder();
                // Oracle has no TOP, so the sorted query is wrapped and the outer rownum <= 250
                // keeps the first 250 rows in name order.
                strSQL.AppendLine("SELECT * FROM (SELECT * FROM CASABIT WHERE 1=1 ");
                fParamList = new List<BasicDBParameter>();

                if (RCCoreLib.Assigned(cCode))
                {
                    strSQL.Append(" AND CARI_KOD LIKE " + RCDBCoreLib.GetParam("CODE"));
                    fParamList.Add(new BasicDBParameter()
                    {
                        Name = "CODE",
                        Value = "%" + cCode + "%",
                        NativeType = typeof(string)
                    });
                }

                if (RCCoreLib.Assigned(cName))
                {
                    strSQL.Append(" AND CARI_ISIM LIKE " + RCDBCoreLib.GetParam("NAME"));
                    fParamList.Add(new BasicDBParameter()
                    {
                        Name = "NAME",
                        Value = "%" + cName + "%",
                        NativeType = typeof(string)
                    });
                }
                strSQL.AppendLine(" ORDER BY CARI_ISIM");
                strSQL.Append(") WHERE rownum <= 250 ORDER BY rownum");
                return strSQL.ToString();
            }
        }

        /// <summary>
        /// Verilen müşteri kodu sistemde var mı kontrol eder
        /// </summary>
        public bool CodeExist(string code)
        {
            // The DAL is disposed once IsEmpty has been read.
            using (gtDAL dal = fillByPKValues(code))
            {
                return !dal.IsEmpty;
            }
        }

        /// <summary>
        /// Verilen müşteri kodundaki müşteri bilgilerinin tutulduğu DAL nesnesini döndürür
        /// </summary>
        public gtDAL GetCustomer(string customerCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                // Filters CARI_KOD by equality through the query builder instead of loading by
                // primary key.
                sqb.AddFilter(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));
                return FillBySelectQueryBuilder(sqb);
            }
        }

        public DataTable GetCustomerByConstraint(string cCode, string cName)
        {
            GetCustomerByConstraintStatement statement = new GetCustomerByConstraintStatement(cCode, cName);
            // C# evaluates statement.ToString() before reading ParamList; if that call did not
            // generate the SQL, ParamList would still be null and ToArray would throw.
            return Fill(statement.ToString(),statement.ParamList.ToArray());
        }

        /// <summary>
        /// CRM müşterileri analiz listesinde görünsün bilgisi true olan Crm Müşterisi mi?
        /// </summary>
        public bool IsCrmCustomer(string customerCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup sandGroup = new SQLAndGroup();
                // Both conditions must hold, so Found is true only for this code with ISLETME_KODU
                // "-2".
                sandGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));
                sandGroup.Filters.Add(new SQLCondition("ISLETME_KODU", SQLOperator.Equal, "-2"));
                sqb.AddFilter(sandGroup);

                gtDAL dal = FillBySelectQueryBuilder(sqb);
                return dal.Found;
            }
        }

        public string GetCustomerName(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The table name comes from the metadata and the code is bound as AnsiString.
                dbCommand.CommandText = string.Format("SELECT CARI_ISIM FROM {0} WHERE CARI_KOD={1}", DALMetaData.TableName, RCDBCoreLib.GetParam("CUSTCODE"));
                dbCommand.AddParameter("CUSTCODE", DbType.AnsiString, CustomerCode);
                return dbCommand.ExecuteScalarByDBField().AsString;
            }
        }

        public string GetCustomerNameIfFound(string CustomerCode)
        {
            gtDAL dal = fillByPKValues(CustomerCode);
            if (!dal.Found)
                return "CustomerInfoNotFoundForGivenCustomerCode";
            else
                return dal.CustomerName;
        }

        public string GetCustomerSalesman(string CustomerCode)
        {
            gtDAL dal = fillByPKValues(CustomerCode);
            // Returns an empty string both when the row is missing and when it has no salesman
            // code.
            if (dal.Found && RCCoreLib.Assigned(dal.SalesmanCode))
                return dal.SalesmanCode;
            return string.Empty;
        }

        /// <summary>
        /// Gets the dal validation instance.
        /// </summary>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblCaSabitValidation<gtDAL>();
        }


        public double GetCustomerRisk(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Calls DBO.CARISKBUL with six bound parameters; apart from the customer code all
                // are fixed: "E", "TOP", today's date and two empty strings.
                dbCommand.CommandText = "SELECT DBO.CARISKBUL(" + RCDBCoreLib.GetParam("GRP") + ", " + RCDBCoreLib.GetParam("TIP") + ", " +
                    RCDBCoreLib.GetParam("CUSCODE") + ", " + RCDBCoreLib.GetParam("TAR") + ", " + RCDBCoreLib.GetParam("BLG") + ", " +
                    RCDBCoreLib.GetParam("BLGNO") + ")";

                dbCommand.AddParameter("GRP", DbType.String, "E");
                dbCommand.AddParameter("TIP", DbType.String, "TOP");
                dbCommand.AddParameter("CUSCODE", DbType.String, CustomerCode);
                // DbType.Date sends today without a time part.
                dbCommand.AddParameter("TAR", DbType.Date, DateTime.Today);
                dbCommand.AddParameter("BLG", DbType.String, "");
                dbCommand.AddParameter("BLGNO", DbType.String, "");
                return dbCommand.ExecuteScalarByDBField().AsDouble;
            }
        }

        public DataTable GetDataTableByFilter(SQLFilter filter, int maxRecord)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                // maxRecord caps the builder's result; a null filter returns unfiltered rows up to
                // that cap.
                sqb.MaxRecord = maxRecord;

                if (RCCoreLib.Assigned(filter))
                    sqb.AddFilter(filter);

                gtDAL dal = FillBySelectQueryBuilder(sqb);
                return dal.GetInternalDataTable();
            }
        }

        public DataTable GetFXTransactions(string customerCode, byte companyFXType)
        {
            // The result has the four columns defined here even when the procedure returns no
            // rows.
            DataTable dataTable = new DataTable("CUSTOMER_FXTRANSACTIONS");
            dataTable.Columns.Add("DOVIZ_TURU", typeof(byte));
            dataTable.Columns.Add("ALACAK", typeof(double));
            dataTable.Columns.Add("BORC", typeof(double));
            dataTable.Columns.Add("DOVIZ_ISIM", typeof(string));

            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.CommandText = "RCNSP_CARIDOVIZHAR";
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, customerCode);
                dbCommand.AddParameter("COMPANYFXTYPE", DbType.Byte, companyFXType);

                using (IRCDBReader dbReader = dbCommand.ExecuteStoredProcedureReader() as IRCDBReader)
                {
                    while (dbReader.Read())
                    {
                        // Values are added by position, so their order must match the column order
                        // above.
                        dataTable.Rows.Add(
                            dbReader.GetDBFieldByColName("DOVIZ_TURU").AsByte,
                            dbReader.GetDBFieldByColName("ALACAK").AsDouble,
                            dbReader.GetDBFieldByColName("BORC").AsDouble,
                            dbReader.GetDBFieldByColName("DOVIZ_ISIM").AsString);
                    }
                }
                // AcceptChanges marks the loaded rows as unchanged, so the table reports no
                // pending edits.
                dataTable.AcceptChanges();
            }
            return dataTable;
        }

        public bool HasInvoice(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLFATUIRS WHERE CARI_KODU=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                // The code is trimmed before binding, so a null code throws
                // NullReferenceException; the unboxing cast needs ExecuteScalar to return an
                // Int32, and any other numeric type throws InvalidCastException.
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        public bool HasInvoiceDelivery(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Same check as HasInvoice, but matches the code against CARI_KOD2 instead of
                // CARI_KODU.
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLFATUIRS WHERE CARI_KOD2=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        public bool HasOrder(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Same count-and-compare pattern against TBLSIPAMAS.CARI_KODU.
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLSIPAMAS WHERE CARI_KODU=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        public bool HasOrderDelivery(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Same as HasOrder but on TBLSIPAMAS.CARI_KOD2.
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLSIPAMAS WHERE CARI_KOD2=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        public bool HasQuotation(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Counts TBLTEKLIFMAS rows whose CARI_KODU equals the trimmed code.
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLTEKLIFMAS WHERE CARI_KODU=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        public bool HasDebenture(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Matches the trimmed code against SC_VERENK in TBLMSEN.
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLMSEN WHERE SC_VERENK=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        public bool HasTransaction(string CustomerCode)
        {
            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Counts TBLCAHAR rows whose CARI_KOD equals the trimmed code.
                dbCommand.CommandText = "SELECT COUNT(*) FROM TBLCAHAR WHERE CARI_KOD=" +
                    RCDBCoreLib.GetParam("CUSTOMERCODE");
                dbCommand.AddParameter("CUSTOMERCODE", DbType.String, CustomerCode.Trim());

                int count = (int)dbCommand.ExecuteScalar();
                return (count > 0);
            }
        }

        /// <summary>
        /// Müşterinin en son tanımladığı Fiyat Listesi hangi listeye ait.
        /// </summary>
        public byte GetListPrice(string custCode)
        {
            gtDAL dal = fillByPKValues(custCode);
            if (dal.Found)
                return dal.ListPrice;
            // A missing row gives 0, the same value a stored list price of 0 gives.
            return 0;
        }
    }
}
