/*
 * Reads and updates rows of a document table on an AS400 server over OLE DB: it lists documents
 * for a customer, reads the lines of one document, reads two reference tables, and marks lines
 * with a new flag. Every query or update method builds a fresh command on a new connection, fills
 * its SQL and positional parameters, then either fills a DataTable or runs a non-query. OrderList,
 * OrderDetailList and UpdateAs400WayBillList filter on the customer code held by CustomerCode, so
 * that property must be set first. Lines that UpdateAs400WayBillList sets to TFLAG 'E' no longer
 * match the flag value the two list queries filter on.
 */
using System;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using System.Data;
using System.Data.OleDb;

namespace Dorlevel.DM.Core.Invoice
{
    public class BrimeTraDataManager
    {

        #region Consts & Vars
        /// <summary>
        /// The catalog prefixes end with a dot so they can be joined straight to a table name,
        /// giving KNETSOKTAS.TNSFATUTST.
        /// </summary>
        private const string FATURA_KATALOG = "KNETSOKTAS.";
        private const string FATUTBL = "TNSFATUTST";
        private const string PICKTBL = "TNSPICKTST";
        private const string BANKA_KATALOG = "YIL2000.";
        private const string TBLFACTORINGFIRMA = "FTRF027";
        private const string TBLMUHABIRFIRMA = "FTRF028";
        private const string TopN = "";

        private string fcustomerCode;
        private string fExportRefno;

        private string As400ConnectionString = "Provider=IBMDA400.DataSource.1;Data Source=192.168.0.1;User Id=<user>; Password=<password>";

        #endregion

        #region OleDB Related Methods & Props
        private OleDbConnection As400Connection()
        {
            return new OleDbConnection(As400ConnectionString);
        }
        private OleDbDataAdapter As400DataAdapter(OleDbCommand cmd)
        {
            return new OleDbDataAdapter(cmd);
        }

        /// <summary>
        /// Opens the connection only when it is not already open, runs the statement, and closes
        /// the connection after it succeeds. Exceptions are thrown on to the caller.
        /// </summary>
        private void ExecuteSQL(OleDbCommand cmd)
        {
            try
            {
                if (cmd.Connection.State != System.Data.ConnectionState.Open)
                {
                    cmd.Connection.Open();
                }
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// DataAdapter.Fill opens a closed connection itself and closes it afterwards, so the query
        /// methods never open one. The table name only labels the returned DataTable.
        /// </summary>
        private System.Data.DataTable Fill(OleDbDataAdapter fDa, string TableName)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.TableName = TableName;
                fDa.Fill(dt);
                return dt;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Each call creates a new connection, so no two commands share one.
        /// </summary>
        private OleDbCommand As400Cmd()
        {
            OleDbConnection con = this.As400Connection();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = con;
            return cmd;
        } 
        #endregion

        #region Public Props
        public string CustomerCode
        {
            get { return fcustomerCode; }
            set { fcustomerCode = value; }
        }

        public string ExportRefno
        {
            get
            {
                return fExportRefno;
            }
            set { fExportRefno = value; }
        } 
        #endregion

        #region MmyMethods

        #region Main
        /// <summary>
        /// OleDb markers are positional, so the parameters must be added in the order their ? marks
        /// appear: the flag first, then the customer code. GROUP BY covers every selected column
        /// and so acts as DISTINCT: lines of one document with identical header columns collapse
        /// into one row. Rows with TANNUL 3 are left out.
        /// </summary>
        public DataTable OrderList()
        {
            OleDbCommand cmd = this.As400Cmd();

            StringBuilder sbQuery = new StringBuilder(string.Empty);
            sbQuery.AppendLine("SELECT   TSIRKOD, TCDORD, TSUBKOD,TNRLOD,TINVCU,TDTLOD,TSIPTP,TDESCR,TDELPT,TFKOD2,TVALDS,TTARGA,TANNUL,TCDDIV,TDSSEL,TDTORA,TCDORD, TODATE,TINVCU,TPAYCU ,TCDCUS ");
            sbQuery.AppendLine("FROM " + FATURA_KATALOG + FATUTBL + " WHERE TFLAG=?");
            sbQuery.AppendLine("AND TANNUL<>3");
            sbQuery.AppendLine("AND TINVCU=?");
            sbQuery.AppendLine("GROUP BY TSIRKOD, TCDORD, TSUBKOD,TNRLOD,TINVCU,TDTLOD,TSIPTP,TDESCR,TDELPT,TFKOD2,TVALDS,TTARGA,TANNUL,TCDDIV,TDSSEL,TDTORA,TCDORD, TODATE,TINVCU,TPAYCU,TCDCUS ");
            sbQuery.AppendLine("ORDER BY TNRLOD,TDTORA");

            cmd.CommandText = sbQuery.ToString();
            cmd.Parameters.Add(new OleDbParameter("TFLAG", ""));
            cmd.Parameters.Add(new OleDbParameter("TINVCU", this.fcustomerCode));

            OleDbDataAdapter daPort = this.As400DataAdapter(cmd);
            return Fill(daPort, "IrsList");

        }
        //Faktoring firması banka listesi
        public DataTable FactorigBankList()
        {
            // Reads the whole table with no filter and no parameters, so CustomerCode is not
            // needed here.
            OleDbCommand cmd = this.As400Cmd();

            StringBuilder sbQuery = new StringBuilder(string.Empty);
            sbQuery.AppendLine("SELECT *");
            sbQuery.AppendLine("FROM " + BANKA_KATALOG + TBLFACTORINGFIRMA);

            cmd.CommandText = sbQuery.ToString();

            OleDbDataAdapter daPort = this.As400DataAdapter(cmd);
            return Fill(daPort, "FactorigBankList");
        }
        //Muhabir firma listesi
        public DataTable MuhabirFirmaList()
        {
            // Same shape as FactorigBankList, reading the other table in the same catalog.
            OleDbCommand cmd = this.As400Cmd();

            StringBuilder sbQuery = new StringBuilder(string.Empty);
            sbQuery.AppendLine("SELECT *");
            sbQuery.AppendLine("FROM " + BANKA_KATALOG + TBLMUHABIRFIRMA);

            cmd.CommandText = sbQuery.ToString();

            OleDbDataAdapter daPort = this.As400DataAdapter(cmd);
            return Fill(daPort, "MuhabirFirmaList");
        }
        #endregion
        //İrsaliye detay listesi --
        public DataTable OrderDetailList(string DocNumber)
        {
            // Returns all columns of the lines of one document number for the current customer.
            // The parameters follow the marker order: flag, document number, customer code.
            OleDbCommand cmd = this.As400Cmd();

            StringBuilder sbQuery = new StringBuilder(string.Empty);
            sbQuery.AppendLine("SELECT  * ");
            sbQuery.AppendLine("FROM " + FATURA_KATALOG + FATUTBL + " WHERE TFLAG=?");
            sbQuery.AppendLine("AND TNRLOD=?");
            sbQuery.AppendLine("AND TINVCU=?");
            sbQuery.AppendLine("AND TANNUL<>3");
            sbQuery.AppendLine("ORDER BY TNRLOD,TDTORA");

            cmd.CommandText = sbQuery.ToString();
            cmd.Parameters.Add(new OleDbParameter("TFLAG", ""));
            cmd.Parameters.Add(new OleDbParameter("TNRLOD", DocNumber));
            cmd.Parameters.Add(new OleDbParameter("TINVCU", this.fcustomerCode));

            OleDbDataAdapter daPort = this.As400DataAdapter(cmd);
            return Fill(daPort, "IrsDetailList");
        }
        //Stoğa yaratilan irsaliyeler için as400 üzerindeki fatura belgelerinin flag kisminin guncellenmesi
        public void UpdateAs400WayBillList(string OrderNumber, string ItemCode, int ItemPos)
        {
            // Sets TFLAG to 'E' on lines narrowed by the flag, document number, customer, TRECTY
            // and TSIRNO. The five parameters are positional and follow the ? marks in order, so
            // reordering either list breaks the match.
            OleDbCommand cmd = this.As400Cmd();

            StringBuilder sbQuery = new StringBuilder(string.Empty);
            sbQuery.AppendLine("UPDATE " + FATURA_KATALOG + FATUTBL);
            sbQuery.AppendLine("SET  TFLAG='E'");
            sbQuery.AppendLine("WHERE TFLAG=?");
            sbQuery.AppendLine("AND TANNUL<>3");
            sbQuery.AppendLine("AND TNRLOD=?");
            sbQuery.AppendLine("AND TINVCU=?");
            sbQuery.AppendLine("AND TRECTY=?");
            sbQuery.AppendLine("AND TSIRNO=?");

            cmd.CommandText = sbQuery.ToString();
            cmd.Parameters.Add(new OleDbParameter("TFLAG", ""));
            cmd.Parameters.Add(new OleDbParameter("TNRLOD", OrderNumber));
            cmd.Parameters.Add(new OleDbParameter("TINVCU", this.fcustomerCode));
            cmd.Parameters.Add(new OleDbParameter("TRECTY", ItemCode));
            cmd.Parameters.Add(new OleDbParameter("TSIRNO", ItemPos));

            ExecuteSQL(cmd);
        } 
        #endregion
    }
}
