/*
 * Reads and updates export-file data: IHRDOSYAMAS rows, bank lists, orders and sale waybills tied
 * to an export reference, customs transactions, and rates from the KURBUL database function. Most
 * queries are built as SQL text with placeholders from RCDBCoreLib.GetParam and a matching list of
 * BasicDBParameter values handed to Fill, so each placeholder name must equal its parameter name.
 * The As400 methods pass work to a fresh BrimeTraDataManager on each call, setting customer and
 * export reference first where the target method uses them. Writes happen through ExecuteSQL,
 * DoCloseExportFile and the As400 waybill update.
 */
namespace Dorlevel.DM.Core.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;

    /// <summary>
    /// Data module for the IHRDOSYAMAS export file table. It also passes order, waybill and bank
    /// lookups to BrimeTraDataManager.
    /// </summary>
    public class IHRDOSYAMASDM : WFDM<IHRDOSYAMASDAL>
    {
        /// <summary>
        /// Returns every IHRDOSYAMAS row and column with no filter; GetExportFileList with all
        /// arguments null runs the same query with only WHERE 1=1 added.
        /// </summary>
        public DataTable GetExportFileList2()
        {
            StringBuilder sql = new StringBuilder(string.Empty);
            sql.AppendLine("SELECT  * FROM  IHRDOSYAMAS");
            return this.Fill(sql.ToString());
        }

        /// <summary>
        /// Each As400 call builds its own BrimeTraDataManager, so no state carries over between
        /// calls. CustomerCode and ExportRefno are set before the query call.
        /// </summary>
        public System.Data.DataTable As400OrderList(string ExpRefno, string CustomerCode) 
        { 
            BrimeTraDataManager BrimeTraDataManager = new BrimeTraDataManager(); 
            BrimeTraDataManager.CustomerCode = CustomerCode;
            BrimeTraDataManager.ExportRefno = ExpRefno;
            return BrimeTraDataManager.OrderList(); 
        }

        /// <summary>
        /// Same setup as As400OrderList; the order number goes to OrderDetailList as an argument,
        /// not as a property.
        /// </summary>
        public System.Data.DataTable As400OrderDetailList(string ExpRefno, string CustomerCode, string OrderNumber) 
        { 
            BrimeTraDataManager BrimeTraDataManager = new BrimeTraDataManager();
            BrimeTraDataManager.CustomerCode = CustomerCode;
            BrimeTraDataManager.ExportRefno = ExpRefno;
            return BrimeTraDataManager.OrderDetailList(OrderNumber); 
        }

        /// <summary>
        /// Unlike the order lookups, no customer code or export reference is set before the call.
        /// </summary>
        public System.Data.DataTable As400MuhabirFirmaList() 
        { 
            BrimeTraDataManager BrimeTraDataManager = new BrimeTraDataManager();
            return BrimeTraDataManager.MuhabirFirmaList(); 
        }

        public System.Data.DataTable As400FactorigBankList() 
        { 
            BrimeTraDataManager BrimeTraDataManager = new BrimeTraDataManager();
            return BrimeTraDataManager.FactorigBankList(); 
        }

        /// <summary>
        /// Sets the same context as the order lookups, then passes the order number, item code and
        /// item position to the manager's update.
        /// </summary>
        public void UpdateAs400WayBillList(string ExpRefno, string CustomerCode, string OrderNumber, string ItemCode, int ItemPos) 
        {
            BrimeTraDataManager BrimeTraDataManager = new BrimeTraDataManager();
            BrimeTraDataManager.CustomerCode = CustomerCode;
            BrimeTraDataManager.ExportRefno = ExpRefno;
            BrimeTraDataManager.UpdateAs400WayBillList(OrderNumber, ItemCode, ItemPos);
        }

        /// <summary>
        /// Append adds no line break, so the trailing space in "SELECT  * " is what separates the
        /// column list from FROM.
        /// </summary>
        public DataTable GetBankList()
        {
            StringBuilder sql = new StringBuilder("SELECT  * ");
            sql.Append("FROM  BNKHESSABIT");

            return Fill(sql.ToString());
        }

        /// <summary>
        /// Selects KURBUL(FXType, XDate, Conv, Opt) from DUAL, the one-row table used to evaluate a
        /// function, and returns the single KUR value as a double.
        /// </summary>
        public double GetFX(byte FXType, DateTime FXDate, sbyte Conversion, byte Opt)
        {
            try
            {
                using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
                {
                    StringBuilder sql = new StringBuilder("SELECT ");
                    sql.Append("KURBUL" + "( " + Dorlevel.Database.RCDBCoreLib.GetParam("FXType") + "," + Dorlevel.Database.RCDBCoreLib.GetParam("XDate") + "," + Dorlevel.Database.RCDBCoreLib.GetParam("Conv") + "," + Dorlevel.Database.RCDBCoreLib.GetParam("Opt") + ")");
                    sql.Append("AS KUR FROM DUAL");

                    cmd.AddParameter("FXType", DbType.Byte, FXType);
                    cmd.AddParameter("XDate", DbType.DateTime, FXDate);
                    // Conversion is an sbyte but is bound as DbType.Int16, which holds its whole
                    // range of -128 to 127.
                    cmd.AddParameter("Conv", DbType.Int16, Conversion);
                    cmd.AddParameter("Opt", DbType.Byte, Opt);

                    cmd.CommandText = sql.ToString();

                    return cmd.ExecuteScalarByDBField().AsDouble;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs sqlstr as a non-query on this module's connection; no parameters are bound, so the
        /// text must be complete SQL.
        /// </summary>
        public void ExecuteSQL(string sqlstr)
        {
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {

                StringBuilder sql = new StringBuilder();

                cmd.CommandText = sqlstr;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Loads the IHRDOSYAMAS row keyed by ExportRefno through a separate module instance, sets
        /// DOSYA_DURUMU to "E" and saves it with ApplyChanges; that instance is disposed when the
        /// using block ends.
        /// </summary>
        public void DoCloseExportFile(string ExportRefno)
        {
            using (IHRDOSYAMASDM DM = new IHRDOSYAMASDM())
            {
                IHRDOSYAMASDAL tbl = DM.fillByPKValues(ExportRefno);

                tbl.DOSYA_DURUMU = "E";

                DM.ApplyChanges(tbl);
            }
        }

        public System.Data.DataTable GetExportFileList(string ExportStatus, string CustomerCode, string ExportRefNumber)
        {

            StringBuilder sql = new StringBuilder(string.Empty);
            sql.AppendLine("SELECT  * FROM  IHRDOSYAMAS");

            // WHERE 1=1 lets each optional filter start with AND, whatever subset is present.
            // Example: only CustomerCode given yields WHERE 1=1 AND CARI_KODU= followed by its
            // placeholder.
            sql.AppendLine("WHERE 1=1");

            if (ExportRefNumber != null)
                sql.AppendLine("AND EXPORTREFNO=" + Dorlevel.Database.RCDBCoreLib.GetParam("EXPORTREFNO"));

            if (CustomerCode != null)
                sql.AppendLine("AND CARI_KODU=" + Dorlevel.Database.RCDBCoreLib.GetParam("CARI_KODU"));

            if (ExportStatus != null)
                sql.AppendLine("AND DOSYA_DURUMU=" + Dorlevel.Database.RCDBCoreLib.GetParam("DOSYA_DURUMU"));

            // Parameters are added under the same null checks as the SQL lines, so each
            // placeholder in the text gets exactly one value.
            List<BasicDBParameter> pl = new List<BasicDBParameter>();

            if (ExportRefNumber != null)
                pl.Add(new BasicDBParameter() { Name = "EXPORTREFNO", Value = ExportRefNumber, NativeType = typeof(string) });

            if (CustomerCode != null)
                pl.Add(new BasicDBParameter() { Name = "CARI_KODU", Value = CustomerCode, NativeType = typeof(string) });

            if (ExportStatus != null)
                pl.Add(new BasicDBParameter() { Name = "DOSYA_DURUMU", Value = ExportStatus, NativeType = typeof(string) });

            DataTable dt;

            // With every argument null the list is empty, and the Fill overload without parameters
            // is used.
            if (pl.Count > 0)
                dt = this.Fill(sql.ToString(), pl.ToArray());
            else
                dt = this.Fill(sql.ToString());

            return dt;
        }


        /// <summary>
        /// Joins SIPATRA to SIPAMAS on FISNO/FATIRS_NO, STHAR_FTIRSIP/FTIRSIP and
        /// STHAR_ACIKLAMA/CARI_KODU, and to STSABIT on STOK_KODU. DISTINCT keeps one copy of each
        /// SIPAMAS row however many SIPATRA rows match it.
        /// </summary>
        public System.Data.DataTable GetExportOrderByExportRefNumber(string CustomerCode, string ExportRefNumber)
        {
            StringBuilder sql = new StringBuilder(string.Empty);

            sql.AppendLine("SELECT DISTINCT sipamas.*");
            sql.AppendLine("FROM SIPATRA,SIPAMAS,STSABIT");
            sql.AppendLine("WHERE 1=1");
            sql.AppendLine("AND (STHAR_HTUR = 'H')");
            // Null is tested separately because UPDATE_KODU <> 'Y' is not true for a null column;
            // the C_YEDEK6 condition below follows the same pattern.
            sql.AppendLine("AND ( (SIPAMAS.UPDATE_KODU <> 'Y') or (SIPAMAS.UPDATE_KODU is null)  )");
            sql.AppendLine("AND ((SIPAMAS.TIPI <> 1) AND (SIPAMAS.TIPI <> 3))");
            sql.AppendLine("AND (SIPATRA.STOK_KODU = STSABIT.STOK_KODU)");
            sql.AppendLine("AND (STHAR_GCKOD='C')");
            // Which columns are compared depends on L_YEDEK9. When it is not -1, STHAR_GCMIK and
            // STHAR_MALFISK are checked against FIRMA_DOVTUT and FIRMA_DOVMAL; when it is -1,
            // STHAR_GCMIK2 and KKMALF are checked instead. A row passes if either value of its
            // pair differs.
            sql.AppendLine("AND ((((STHAR_GCMIK <> FIRMA_DOVTUT) OR (STHAR_MALFISK <> FIRMA_DOVMAL))AND(SIPATRA.L_YEDEK9<>-1)) OR");
            sql.AppendLine("(((STHAR_GCMIK2 <> FIRMA_DOVTUT) OR (KKMALF <> FIRMA_DOVMAL))AND(SIPATRA.L_YEDEK9=-1)))");
            sql.AppendLine("AND (SIPATRA.FISNO = SIPAMAS.FATIRS_NO)");
            sql.AppendLine("AND (SIPATRA.STHAR_FTIRSIP = SIPAMAS.FTIRSIP)");
            sql.AppendLine("AND (SIPATRA.STHAR_ACIKLAMA = SIPAMAS.CARI_KODU)");
            sql.AppendLine("AND ( (SIPATRA.C_YEDEK6  <> 'P') or (SIPATRA.C_YEDEK6 is null ))");
            // The parenthesis opened here closes on the next line, so the OR covers only
            // EXPORTREFNO, and rows with no export reference still match.
            sql.AppendLine("And ( EXPORTREFNO=" + Dorlevel.Database.RCDBCoreLib.GetParam("EXPORTREFNO"));
            sql.AppendLine("OR EXPORTREFNO IS NULL)");
            sql.AppendLine("AND CARI_KODU=" + Dorlevel.Database.RCDBCoreLib.GetParam("CARI_KODU"));
            sql.AppendLine("AND TIPI=" + Dorlevel.Database.RCDBCoreLib.GetParam("TIPI"));

            List<BasicDBParameter> pl = new List<BasicDBParameter>();
            pl.Add(new BasicDBParameter() { Name = "EXPORTREFNO", Value = ExportRefNumber, NativeType = typeof(string) });
            pl.Add(new BasicDBParameter() { Name = "CARI_KODU", Value = CustomerCode, NativeType = typeof(string) });
            // TIPI is bound to InvoiceType.ExportImport.
            pl.Add(new BasicDBParameter() { Name = "TIPI", Value = Dorlevel.DAL.Core.Invoice.InvoiceType.ExportImport, NativeType = typeof(byte) });

            return this.Fill(sql.ToString(), pl.ToArray());

        }

        /// <summary>
        /// Returns FATUIRS rows for the export reference, with TIPI bound to
        /// InvoiceType.ExportImport and FTIRSIP bound to 3.
        /// </summary>
        public System.Data.DataTable GetSaleWayBillbyExpRefNo(string ExportRefNumber)
        {
            StringBuilder sql = new StringBuilder(string.Empty);
            sql.AppendLine("SELECT FATIRS_NO,TARIH,CARI_KODU,DOVIZTUT,EXPORTREFNO,EXPORTTYPE,FAT_ALTM1,FAT_ALTM2 FROM FATUIRS");
            sql.AppendLine("WHERE TIPI=" + Dorlevel.Database.RCDBCoreLib.GetParam("TIPI"));
            sql.AppendLine("AND FTIRSIP =" + Dorlevel.Database.RCDBCoreLib.GetParam("FTIRSIP"));
            sql.AppendLine("And  EXPORTREFNO=" + Dorlevel.Database.RCDBCoreLib.GetParam("EXPORTREFNO"));
			
			List<BasicDBParameter> pl = new List<BasicDBParameter>();
            pl.Add(new BasicDBParameter() { Name = "EXPORTREFNO", Value = ExportRefNumber, NativeType = typeof(string) });
            pl.Add(new BasicDBParameter() { Name = "TIPI", Value = Dorlevel.DAL.Core.Invoice.InvoiceType.ExportImport, NativeType = typeof(byte) });
			pl.Add(new BasicDBParameter() { Name = "FTIRSIP", Value = 3, NativeType = typeof(byte) });
			
            return this.Fill(sql.ToString(), pl.ToArray());
        }

        /// <summary>
        /// Reads every TBLIHRGUMRUKTRA row whose IHRACATDOSYANO equals the export reference.
        /// </summary>
        public System.Data.DataTable GetGCBInformation(string ExportRefNumber)
        {
            StringBuilder sql = new StringBuilder(string.Empty);
            sql.AppendLine("SELECT  * FROM  TBLIHRGUMRUKTRA");
            sql.AppendLine("WHERE IHRACATDOSYANO=" + Dorlevel.Database.RCDBCoreLib.GetParam("IHRACATDOSYANO"));

            List<BasicDBParameter> pl = new List<BasicDBParameter>();
            pl.Add(new BasicDBParameter() { Name = "IHRACATDOSYANO", Value = ExportRefNumber, NativeType = typeof(string) });

            return this.Fill(sql.ToString(), pl.ToArray());
        }

        /// <summary>
        /// Counts the customer's TBLFATUIRS rows with FTIRSIP 1 or 3 whose EXPORTREFNO starts with
        /// the given reference, then returns that count plus one as text. Example: with ABC1 and
        /// ABC2 present for prefix ABC, the count is 2 and the result is "3".
        /// </summary>
        public string GetNewExportRefNumber(string CustomerCode, string ExportRefNumber)
        {
            StringBuilder sql = new StringBuilder(string.Empty);
            sql.AppendLine("SELECT COUNT(*) FROM  TBLFATUIRS");
            sql.AppendLine("WHERE EXPORTREFNO LIKE " + Dorlevel.Database.RCDBCoreLib.GetParam("EXPORTREFNO"));
            sql.AppendLine("AND CARI_KODU=" + Dorlevel.Database.RCDBCoreLib.GetParam("CARI_KODU"));
            sql.AppendLine("AND FTIRSIP IN(1,3)");

            List<BasicDBParameter> pl = new List<BasicDBParameter>();
            // Appending % makes LIKE a prefix match; any % or _ inside ExportRefNumber also acts
            // as a wildcard.
            pl.Add(new BasicDBParameter() { Name = "EXPORTREFNO", Value = ExportRefNumber + "%", NativeType = typeof(string) });
            pl.Add(new BasicDBParameter() { Name = "CARI_KODU", Value = CustomerCode, NativeType = typeof(string) });

            DataTable dt = this.Fill(sql.ToString(), pl.ToArray());

            // COUNT(*) without GROUP BY always yields one row, so Rows[0] exists; Convert.ToInt16
            // throws OverflowException if the count is above 32767.
            return (Convert.ToInt16(dt.Rows[0][0]) + 1).ToString();
        }

    }
}
