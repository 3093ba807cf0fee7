namespace Dorlevel.BLL.Core.Statement
{
    using Dorlevel.Core.Statement.DAL;
    using FinanceXBLL;
    using Dorlevel.DAL;
    using Dorlevel.DAL.Core.Statement;
    using Dorlevel.Forerunner;
    using Dorlevel.Database;
    using Dorlevel.Core;

    /// <summary>
    /// StatementBLL için implementation scriptleri eklenebilir.
    /// </summary>
    public class StatementBLL : Dorlevel.NECO.DRAVEVIA
    {
        /// <summary>
        /// Muhtelif Dekont Islemi metodu
        /// </summary>
        /// <param name="dal"> Muhtelif dekont işlemlerinin kaydedileceği DAL </param>
        public void DoGeneralStatementEntry(Dorlevel.DAL.Core.Statement.StatementEDAL dal)
        {
            // The inner using ends first, so the bridge is disposed before the COM object.
            using (Dorlevel.Core.RCCOMObject<StatementXBusinessClass> cxBLL = new Dorlevel.Core.RCCOMObject<StatementXBusinessClass>())
            {
                using (FrBridgeGlobal fr = new Dorlevel.Forerunner.FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                {
                    // The posting itself is done by the COM component, which receives the bridge
                    // and the DAL as given.
                    cxBLL.COMObj.DoGeneralStatementEntry(fr, dal);
                }
            }
        }

        /// <summary>
        /// Dekont DAL'ı oluşturur.
        /// </summary>
        public StatementEDAL CreateStatementEDAL()
        {
            // StartNewRecord leaves a record already in progress. The caller fills it and then
            // passes it to DoGeneralStatementEntry.
            StatementEDAL dal = new StatementEDAL();
            dal.StartNewRecord();
            return dal;
        }

        /// <summary>
        /// Devir İslemlerini Kapatır
        /// </summary>
        /// <param name="Exp"> Muhasebeden ekleme İşlemleri için olan OBJECT </param>
        public void DoExportClose(ExportCloseObj Exp)
        {
            // Follows the same pattern as DoGeneralStatementEntry: the bridge is disposed first,
            // then the COM object.
            using (Dorlevel.Core.RCCOMObject<StatementXBusinessClass> cxBLL = new Dorlevel.Core.RCCOMObject<StatementXBusinessClass>())
            {
                using (FrBridgeGlobal fr = new Dorlevel.Forerunner.FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                {
                    cxBLL.COMObj.DoExportClose(fr, Exp);
                }
            }
        }
    }
}
