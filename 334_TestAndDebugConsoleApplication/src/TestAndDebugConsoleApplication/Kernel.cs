/*
 * Starts an external service executable on its own thread, waits a fixed time, then drives a
 * session against it and returns the text that a COM core object produces. The process handle is
 * kept in a shared field. OnThread fills it in on the worker thread, and StopRCWebService reads it
 * on the caller's thread, so Stop works only after DoIt has started the service. DoIt opens a
 * data-center channel and registers the package from TestRCGlobal under the shared APP_ID. It then
 * builds session globals from the test logon details and passes a bridge global built from both to
 * the COM core inside a client database session. The two test methods print properties of the
 * bridge interfaces to the console.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace TestAndDebugConsoleApplication
{
    public class Kernel
    {
        /// <summary>
        /// Null until OnThread runs on the worker thread; StopRCWebService dereferences it, so
        /// calling Stop before the thread has assigned it throws NullReferenceException.
        /// </summary>
        Process rcwebservice;

        /// <summary>
        /// Creates, starts and then blocks on the service process until it exits, which is why
        /// RunRCWEBService runs it on a separate thread instead of the caller's.
        /// </summary>
        private void OnThread()
        {
               rcwebservice = new Process();
              // With shell execution off, FileName must resolve to the executable itself rather
              // than to a document or association.
              rcwebservice.StartInfo.UseShellExecute = false;
              // The program's setting names the service, relative to the program's folder; the Windows path stays the default.
              rcwebservice.StartInfo.FileName = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                  System.Configuration.ConfigurationManager.AppSettings["RCWebService"] ?? @"C:\rc20\Release\RCWebService.exe"));
              rcwebservice.Start();
              // Keeps the worker thread alive until the service exits or StopRCWebService kills
              // it.
              rcwebservice.WaitForExit();
        }

        /// <summary>
        /// A new Thread is a foreground thread by default, so while OnThread waits on the process
        /// the application cannot end until the process exits or is killed.
        /// </summary>
        private void RunRCWEBService()
        {
            System.Threading.Thread putYourSimpleProgressThread = new System.Threading.Thread(OnThread);
            putYourSimpleProgressThread.Start();
        }

        public void StopRCWebService()
        {
            rcwebservice.Kill();
        }

        /// <summary>
        /// Runs the whole sequence. It starts the service, pauses, registers the package, builds
        /// session globals and asks the COM core for its result. The nested usings dispose the
        /// session, the COM wrapper and the factory in reverse order after the return value is
        /// computed.
        /// </summary>
        public string DoIt()
        {
            RunRCWEBService();
            // A fixed 5000 ms pause that gives the freshly launched service time to start before
            // the data-center factory below opens its channel.
            System.Threading.Thread.Sleep(5000);
            
            using (Dorlevel.WCF.DataCenter.DataCenterFactory DataCenterFactory = Dorlevel.WCF.DataCenter.DataCenterFactory.CreateInstance())
            {
                Dorlevel.Packages.Globals.RCOnePackage pckInfo = TestRCGlobal.GetOnePackageInformation();

                // Both channel calls use TestRCGlobal.APP_ID, the key the package information is
                // added under here.
                DataCenterFactory.Channel.AddPackForGlobalList(TestRCGlobal.APP_ID, pckInfo);
                DataCenterFactory.Channel.LoadPackageSecurityInformation(TestRCGlobal.APP_ID);


                Dorlevel.Database.LogonDetail ld = TestRCGlobal.TestLogonDetail();


                // A failure to build session globals is only printed. Execution still continues to
                // the COM call with the same logon details.
                try
                {
                    Dorlevel.Packages.Globals.RCGlobals.MakeSessionGlobalByWCF(ld);
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine("hata : " + e.Message);
                }

               

                // The COM wrapper is disposed when this block ends, after the core result has been
                // turned into a string.
                using (Dorlevel.Core.RCCOMObject<W32CBLL.FR40CoreClass> nc =
                    new Dorlevel.Core.RCCOMObject<W32CBLL.FR40CoreClass>())
                {

                    // The bridge global couples the open channel factory with the logon details
                    // and is the only argument handed to the COM core.
                    RCFRBridge.IRCGlobal RCG =
                        new Dorlevel.Forerunner.FrBridgeGlobal(
                            DataCenterFactory, ld);


                    // The client database session stays open only around the core call and closes
                    // before the COM wrapper and factory are disposed.
                    using (new Dorlevel.Database.ClientDBSession(ld))
                    {
                        // ToString is applied to whatever GetDorlevelCore returns, so that result
                        // must be non-null or this line throws.
                        return nc.COMObj.GetDorlevelCore(RCG).ToString();
                    }
                }
            
            }
        }
        #region test properties


        /// <summary>
        /// Prints each listed IGV property on its own line in a fixed order. The last statement is
        /// the only write, setting one custom parameter value.
        /// </summary>
        private void TestGVProperties(RCFRBridge.IGV g_v)
        {
            System.Console.WriteLine(g_v.InventoryCASystemType_CBck7);
            System.Console.WriteLine(g_v.InventoryCASystemType_CBck6);
            System.Console.WriteLine(g_v.VariantConfDescType);
            System.Console.WriteLine(g_v.SalesRetOTVCode);
            System.Console.WriteLine(g_v.PurchRetOTVCode);
            System.Console.WriteLine(g_v.SalesOTVSalesCodeId);
            System.Console.WriteLine(g_v.PurchOTVSalesCodeId);
            System.Console.WriteLine(g_v.VariantConfiguratorSystem);
            System.Console.WriteLine(g_v.SalesRetDiscountSalesCodeId);
            System.Console.WriteLine(g_v.PurchaseRetDiscountSalesCodeId);
            System.Console.WriteLine(g_v.SalesRetDiscountPerItem);
            System.Console.WriteLine(g_v.PurchaseRetDiscountPerItem);
            System.Console.WriteLine(g_v.RoundScale);
            System.Console.WriteLine(g_v.BranchIDs);
            System.Console.WriteLine(g_v.IsHeadQuarter);
            System.Console.WriteLine(g_v.EntityTitle);
            System.Console.WriteLine(g_v.HeadQuarterCode);
            System.Console.WriteLine(g_v.EntityCode);
            System.Console.WriteLine(g_v.BankIntegrated);
            System.Console.WriteLine(g_v.RefCodeSupport);
            System.Console.WriteLine(g_v.SalesOTVCode);
            System.Console.WriteLine(g_v.PurchaseOTVCode);
            System.Console.WriteLine(g_v.CAUsageType);
            System.Console.WriteLine(g_v.BranchSupportAccounting);
            System.Console.WriteLine(g_v.BranchIncludedCostingSystem);
            System.Console.WriteLine(g_v.PrivateAccFormNotShow);
            System.Console.WriteLine(g_v.PrivateAccClosingByProject);
            System.Console.WriteLine(g_v.MixPackSystem);
            System.Console.WriteLine(g_v.SerialIDSystem);
            System.Console.WriteLine(g_v.AskUserIdOnIntegration);
            System.Console.WriteLine(g_v.FXIntegrationCreditCode);
            System.Console.WriteLine(g_v.FXIntegrationDebitCode);
            System.Console.WriteLine(g_v.InvoiceIntegration);
            System.Console.WriteLine(g_v.InventoryIntegration);
            System.Console.WriteLine(g_v.CAIntegration);
            System.Console.WriteLine(g_v.Company_CheckIntegration);
            System.Console.WriteLine(g_v.Company_PNIntegration);
            System.Console.WriteLine(g_v.Customer_CheckIntegration);
            System.Console.WriteLine(g_v.Customer_PNIntegration);
            System.Console.WriteLine(g_v.IntegratedAccountSystem);
            System.Console.WriteLine(g_v.CustomerReportCode);
            System.Console.WriteLine(g_v.FXRatio);
            System.Console.WriteLine(g_v.FXSystem);
            System.Console.WriteLine(g_v.SalesmanSystem);
            System.Console.WriteLine(g_v.FirmFXType);
            System.Console.WriteLine(g_v.MultipleCash);
            System.Console.WriteLine(g_v.PriceSystem);
            System.Console.WriteLine(g_v.Promotion);
            System.Console.WriteLine(g_v.LocalWarehouse);
            g_v.CustomParams.set_Value("{$INTERNALENTKEY}", "deneme");

        }

        /// <summary>
        /// Reads three parts of the bridge global and prints them: an NDS value set, program
        /// security and the basis class fields.
        /// </summary>
        private void TestRCGlobalProperties(RCFRBridge.IRCGlobal RCG)
        {
            
            RCFRBridge.INDS nds = RCG.NDS;
            // The arguments are passed through as literals; get_Value then reads the ndsCurAmount
            // entry from the returned set.
            RCFRBridge.INDSValues ndsValues = nds.GetNDSValues(5, 1, 1);
            System.Console.WriteLine(ndsValues.get_Value(RCFRBridge.TFRNDSType.ndsCurAmount));
                        
            // Program security is fetched for the literal pair (1, 1) and its module, program and
            // insert/update/delete/query fields are printed.
            RCFRBridge.IProgramSecurity ps = RCG.UserRights.GetProgramSecurity(1, 1);
            System.Console.WriteLine(ps.DorlevelModule);
            System.Console.WriteLine(ps.DorlevelProgram);
            System.Console.WriteLine(ps.Insert);
            System.Console.WriteLine(ps.Update);
            System.Console.WriteLine(ps.Delete);
            System.Console.WriteLine(ps.Query);

            RCFRBridge.IRCBasisClass basisClass = RCG.RCBasisClass;
            System.Console.WriteLine(basisClass.AccountRecord.AccCodeLevelCount);
            System.Console.WriteLine(basisClass.AccountRecord.FixAccCodeLevel);
            System.Console.WriteLine(basisClass.AdminUser);
            System.Console.WriteLine(basisClass.AdvancedSecuritySystem);
            System.Console.WriteLine(basisClass.ApplicationEnv);
            System.Console.WriteLine(basisClass.ApprovedVersion.Major);
            System.Console.WriteLine(basisClass.ApprovedVersion.Minor);
            System.Console.WriteLine(basisClass.ApprovedVersion.Release);
            System.Console.WriteLine(basisClass.AutoOpTypeSupport);
            System.Console.WriteLine(basisClass.ChangeAccCodePerOpType);
            System.Console.WriteLine(basisClass.CompanyName);
            System.Console.WriteLine(basisClass.Currency);
            System.Console.WriteLine(basisClass.CustomerId);
            System.Console.WriteLine(basisClass.DataBaseName);
            System.Console.WriteLine(basisClass.DataBaseType);
            System.Console.WriteLine(basisClass.DBCharConversion);
            System.Console.WriteLine(basisClass.DBHostName);
            System.Console.WriteLine(basisClass.DBDorlevelSecurityKey);
            System.Console.WriteLine(basisClass.DBPassword);
            System.Console.WriteLine(basisClass.DBSecurityKey);
            System.Console.WriteLine(basisClass.DecimalCurrency);
            System.Console.WriteLine(basisClass.EMailSupport);
            System.Console.WriteLine(basisClass.FiscalYear);
            System.Console.WriteLine(basisClass.FXAccountingSupport);
            System.Console.WriteLine(basisClass.FXRatioProcessing);
            System.Console.WriteLine(basisClass.InternetAdminUser);
            System.Console.WriteLine(basisClass.LogActive);
            System.Console.WriteLine(basisClass.LoggingOldRecord);
            System.Console.WriteLine(basisClass.DorlevelCulture);
            System.Console.WriteLine(basisClass.DorlevelDil);
            System.Console.WriteLine(basisClass.DorlevelPrgId);
            System.Console.WriteLine(basisClass.DorlevelProgram);
            System.Console.WriteLine(basisClass.DorlevelSubPrgType);
            System.Console.WriteLine(basisClass.DorlevelUser);
            System.Console.WriteLine(basisClass.DorlevelUserName);
            System.Console.WriteLine(basisClass.NFDSystem);
            System.Console.WriteLine(basisClass.PackUserCount);
            System.Console.WriteLine(basisClass.PrivateCosting);
            System.Console.WriteLine(basisClass.ProjectSupport);
            System.Console.WriteLine(basisClass.ReportLoggingActive);
            System.Console.WriteLine(basisClass.RightToLeftSupport);
            System.Console.WriteLine(basisClass.ScriptingSystem);
            System.Console.WriteLine(basisClass.ServerName);
            System.Console.WriteLine(basisClass.SMTPServerName);
            System.Console.WriteLine(basisClass.SMTPUserName);
            System.Console.WriteLine(basisClass.SMTPUserPassword);
            System.Console.WriteLine(basisClass.TblWhrFieldName);
            System.Console.WriteLine(basisClass.TblWhrFNValue);
            System.Console.WriteLine(basisClass.WorkPlaceSystem);
            System.Console.WriteLine(basisClass.ConcurrentUserCount);
            System.Console.WriteLine(basisClass.SMSSystem);
            System.Console.WriteLine(basisClass.CustomParams.Count);
            // Reads group index 0, which needs CustomParams to hold at least one group.
            System.Console.WriteLine(basisClass.CustomParams.get_Groups(0));
            System.Console.WriteLine(basisClass.DorlevelUserTKilitBas);
            System.Console.WriteLine(basisClass.DorlevelUserGroupId);
            System.Console.WriteLine(basisClass.DorlevelUserTKilitBit);
            
            


        }

        #endregion
    }
}
