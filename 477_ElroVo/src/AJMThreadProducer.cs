/*
 * Runs the scheduler's executor thread and turns client requests into workflow runs. After a
 * 10-second startup delay, the thread loads every package's jobs into the data pool, starts a
 * cleanup timer if one is configured and creates the worker manager. It then loops: it waits up to
 * 10 seconds on a manual-reset event, and when signalled it takes the jobs that are due within the
 * prepare threshold and not yet pre-executed, marks them LOCKED and hands them to worker threads.
 * The Delegate, Stop, Prepare, Restart and Delete methods run workflows that receive this thread,
 * the worker manager and, for some, the event and the data pool, so they share this state.
 * Stopping sets a flag and joins the thread, whose finally block disposes the workers and clears
 * the cache.
 */
using System;
using System.Data;
using System.Threading;
using System.Timers;
using System.Collections;
using System.Collections.Generic;
using TALNEVIALib;
using TALNEVIAWorkflowLib;
using System.Workflow.Runtime;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Diagnostics;
using Dorlevel.Workflow;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;

namespace ElroVo
{
    /// <summary>
    /// Job'ları çalıştıran ve yöneten ana class. Asıl olan thread bu class'ta
    /// </summary>
    internal class AJMThreadProducer: IDisposable
    {                        
        #region Local Variables
        
        /// <summary>
        /// Upper limit on worker threads. It is passed to AJMWorkerManager when the executor thread
        /// creates it.
        /// </summary>
        private uint fMaxThreadCount;
        /// <summary>
        /// Yardımcı thread'lerin çalıştığı thread
        /// </summary>
        private Thread ExecutorThread;        
        /// <summary>
        /// AJM'yi Prepare etmeye yarayan bekçinin çeteni
        /// </summary>
        private EventWaitHandle MainWH;
        /// <summary>
        /// Tüm thread'leri içinde barındıran class
        /// </summary>
        private volatile AJMWorkerManager WM;
        /// <summary>
        /// Created in the constructor and shared with the worker manager and the workflows. The
        /// executor thread fills it at startup and clears it on exit.
        /// </summary>
        private volatile AJMDataPoolManager fDataPoolMng;
        /// <summary>
        /// Executor thread'in dur dendiğine dair flag.
        /// </summary>
        private volatile bool stopRequested;
        /// <summary>
        /// Biriken tamamlanmış job'ları temizlemek için geçen süre
        /// </summary>
        private System.TimeSpan fDelCompletedJobs = System.TimeSpan.Zero;
        /// <summary>
        /// Tamamlanmış job'ları temizlemek için uyanan timer
        /// </summary>
        private volatile System.Timers.Timer DelTimer;
        /// <summary>
        /// Job'ları işleme hazırlamak için ileriye bakılan süre.
        /// </summary>
        private System.TimeSpan fjobPrepareThreshhold = System.TimeSpan.Zero;        

        #endregion

        #region Local Methods

        /// <summary>
        /// Butun job'lari cache'e aktarir. Bu islem ile veriler daha hizli bir sekilde
        /// erisilebilir olur.
        /// </summary>
        private void CacheDataFromDB()
        {
            // Cleared first so that the pool holds only the jobs loaded below.
            fDataPoolMng.ClearCacheData();

            using (DataCenterFactory df = DataCenterFactory.CreateInstance())
            {

                // If fetching the package list throws, the exception reaches MainExecution, which
                // traces it and carries on with the already cleared pool.
                RCOnePackage[] PckList = df.Channel.GetAppPackages();

                foreach (RCOnePackage Pck in PckList)
                {
                    // Each package is loaded inside its own try, so a package that fails to load
                    // is traced and skipped while the others still load.
                    try
                    {
                        fDataPoolMng.FillJobsIntoDataPool(Pck);
                    }
                    catch (System.Exception ex)
                    {
                        AJMStaticMethods.AddTrace(ex.Message);
                    }
                }
            }
            
        }

        /// <summary>
        /// Toplu olarak işleme hazırlık aşamasına geçmesi gereken job'lar
        /// başlatılıyor ve kilitleniyor.
        /// </summary>
        private void DoMarkAndCreateWorkerThreads(AJMWorkerManager WM, DataRow[] DRs)
        {
            RCTrace.TraceCustomInfo("Marking jobs");
            Int32 fTmpJobID;
            Int32 fTmpSubJobID;
            Hashtable fAttribs;
            foreach (DataRow DR in DRs)
            {
                // Convert.ToInt32 throws on a DBNull or non-numeric JOBID or JOBSUBID. That aborts
                // the remaining rows of this batch, and the exception is caught by the main loop.
                fTmpJobID = Convert.ToInt32(DR["JOBID"]);
                fTmpSubJobID = Convert.ToInt32(DR["JOBSUBID"]);
                // The sub-job is marked LOCKED in the pool before its worker is added.
                fDataPoolMng.UpdateSubJobValue(fTmpJobID, fTmpSubJobID, "LOCKED", true);
                fAttribs = fDataPoolMng.FullRowValues(DR);
                // Threads added here are started together by the launch call after the loop, not
                // one by one.
                WM.AddThread(fAttribs);
            }
            RCTrace.TraceCustomInfo("Launching pending jobs");
            //Bekleyen thread'leri baslatir.           
            WM.LaunchPendingThreads();
        }
                        
        /// <summary>
        /// İşleme hazırlık aşamasından geçmesi gereken job var mı?
        /// </summary>
        private Boolean NeedToExecuteTask(out DataRow[] DRs)
        {
            DRs = null;
            System.DateTime fToday = System.DateTime.Now;
            // Seconds and smaller units are dropped, so the window is measured from the start of
            // the current minute. For example, at 14:37:45 with the 2-minute threshold that
            // AJMThreadStatic passes, the cutoff is 14:39:00.
            fToday = new System.DateTime(fToday.Year, fToday.Month, fToday.Day, fToday.Hour, fToday.Minute, 0);
            System.DateTime fTempDT = fToday.AddMinutes(fjobPrepareThreshhold.TotalMinutes);
            DRs = fDataPoolMng.FilterByExecDates(fTempDT);
            // Of the rows due by the cutoff, only those whose pre-execution flag is false are
            // kept.
            DRs = fDataPoolMng.FilterByPreExecution(DRs, false);
            // Returns false when the filter yields null or an empty array. In that case the loop
            // resets the event without creating any workers.
            return RCCoreLib.Assigned(DRs) && DRs.Length > 0;
        }
        
        /// <summary>
        /// Tamamlanmış job'ları silmek için thread
        /// </summary>
        private void DelTimer_Elapsed(Object sender, ElapsedEventArgs e) 
	    {
            // Runs on a thread-pool thread, because System.Timers.Timer raises Elapsed there when
            // no synchronizing object is set. It therefore runs at the same time as the executor
            // thread's use of the same pool.
            fDataPoolMng.ClearCompletedJobs();
	    }
	
        private void CreateDelTimerIfNeeded()
        {
            // A zero interval turns cleanup off. No timer is created and DelTimer stays null,
            // which the finally block in MainExecution checks. AJMThreadStatic passes zero.
            if (this.fDelCompletedJobs == System.TimeSpan.Zero)
            {
                return;
	        }
            
	        DelTimer = new System.Timers.Timer(this.fDelCompletedJobs.TotalMilliseconds);
	        // AutoReset makes the cleanup repeat every interval instead of firing once.
	        DelTimer.AutoReset = true;
	        DelTimer.Elapsed += new System.Timers.ElapsedEventHandler(DelTimer_Elapsed);
	        DelTimer.Start();
        }			        

        /// <summary>
        /// Main thread'in ana fonksiyonu. 
        /// </summary>
        private void MainExecution()
        {                        
            // A failed cache load is only traced. The loop still starts, so later passes can
            // prepare jobs from whatever the pool holds.
            try
            {
                CacheDataFromDB();
            }
            catch (System.Exception ex)
            {
                AJMStaticMethods.AddTrace(ex.Message);
            }
            CreateDelTimerIfNeeded();
            // WM is assigned only here, on the executor thread, so it is null before the thread
            // reaches this point and after it stops. The workflow methods pass WM as it is at the
            // moment of the call.
            WM = new AJMWorkerManager(fMaxThreadCount, DataPoolMng);
            try
            {
                while (!stopRequested)
                {                    
                    // This catch keeps one failed pass from ending the thread. When a pass throws,
                    // the Reset at its end is skipped, so the event stays set, the next wait
                    // returns at once and the same check is retried.
                    try
                    {
                        //Prepare için gerekli etrafta bekçilerle hazır.
                        //ThreadProducer bekliyor. Şu anda işleme hazırlık
                        //modunda değiliz. Gereksiz db harcamalarını önlüyoruz.
                        //Prepare fonksiyonu ile gelecek sinyalle işlem başlıyor.
                        if (MainWH.WaitOne(TimeSpan.FromSeconds(10), false))
                        {              
                            DataRow[] DRs = null;
                            if (NeedToExecuteTask(out DRs))
                            {
                                DoMarkAndCreateWorkerThreads(WM, DRs);
                            }
                            // Resetting after the check makes the next wait block until another
                            // Set arrives, or until the 10-second timeout.
                            MainWH.Reset();
                        }
                        else
                        {
                            // A wait that times out sets the event itself, so the next pass
                            // returns immediately and runs the due-job check. As a result, the
                            // pool is checked about every 10 seconds even when nothing signals.
                            MainWH.Set();	
                        }
                    }
                    catch (System.Exception ex)
                    {
                        AJMStaticMethods.AddTrace(ex.Message);
                    }
                }
            }
            finally 
            {
                // This cleanup runs even if the loop throws. WM is set to null so that workflow
                // calls made afterwards receive null.
                if (RCCoreLib.Assigned(DelTimer))
                {
                    DelTimer.Stop();
                }
                WM.Dispose();
                WM = null;
                fDataPoolMng.ClearCacheData();
            }
        }                       
        
        /// <summary>
        /// Executor thread'in başlatılmış olup olmadığını gösterir
        /// </summary>
        private System.Boolean ExecutorThreadInitialized()
        {
            // IsAlive is false both before Start and after the thread has finished, so a false
            // result does not by itself mean that startup is still pending.
            System.Boolean fResult = ExecutorThread.IsAlive;
            if (!fResult)
            {
                RCTrace.TraceCustomInfo("Executor thread not initialized yet. Please try again in a few seconds...");
            }
            return fResult;
        }        

        /// <summary>
        /// Worker manager thread'in başlatılmış olup olmadığını gösterir
        /// </summary>
        private bool WorkerManagerInitialized()
        {
            // Only checks that WM is assigned. That holds from the moment MainExecution creates it
            // until its finally block clears it.
            bool fResult = RCCoreLib.Assigned(WM);
            if (!fResult)
            {
                RCTrace.TraceCustomInfo("Worker thread manager not initialized. Please try again in a few seconds...");
            }            
            return fResult;
        }

        private void SignalExecutor()
        {	
            MainWH.Set();
        }        

        #endregion

        #region Constructor

        public AJMThreadProducer(TimeSpan delCompletedJobs, UInt32 maxThreadCount, TimeSpan jobPrepareThreshhold)
        {
        
            this.fDelCompletedJobs = delCompletedJobs;
            
            fMaxThreadCount = maxThreadCount;                        
            
            // Thresholds under one minute are raised to one minute. For example, 30 seconds
            // becomes 1 minute, while 2 minutes is kept.
            if (jobPrepareThreshhold.CompareTo(TimeSpan.FromMinutes(1)) < 0)                    
            {
                fjobPrepareThreshhold = TimeSpan.FromMinutes(1);
            }
            else
            {
                fjobPrepareThreshhold = jobPrepareThreshhold;
            }
            // A manual-reset event stays set until MainExecution calls Reset, so a Set issued
            // before the thread starts waiting, such as the one from StartExecutorThread, is not
            // lost.
            this.MainWH = new ManualResetEvent(false);
            //Ana thread örneklenmesi
            this.ExecutorThread = new Thread(MainExecution);
            this.ExecutorThread.Priority = ThreadPriority.Lowest;
            // As a foreground thread, it keeps the process running until its loop exits, so
            // shutdown depends on StopExecutorThread.
            this.ExecutorThread.IsBackground = false;
            fDataPoolMng = new AJMDataPoolManager();
        }
        #endregion

        #region Public Methods

        public AJMDataPoolManager DataPoolMng
        {
            get { return fDataPoolMng; }
        }
        
        public void StartExecutorThread()
        { 
            // 10 seconds delay
	    Thread.Sleep(TimeSpan.FromSeconds(10));
            // This can succeed only once. Thread.Start throws ThreadStateException if the same
            // thread is started a second time.
            this.ExecutorThread.Start();
            
            // otherwise the executor thread could not work at all. Db connection problems etc.
            SignalExecutor();
        }

        /// <summary>
        /// Bu thread'in durmasını sağlıyor
        /// </summary>
        public void StopExecutorThread()
        {
            try
            {
                // The loop reads this flag only between passes, so Join can take about 10 seconds
                // plus the length of any pass already in progress.
                stopRequested = true;
                if (this.ExecutorThread.IsAlive)
                {
                    this.ExecutorThread.Join();
                }
            }
            catch (System.Exception ex)
            {
                AJMStaticMethods.AddTrace(ex.Message);
            }
        }

        /// <summary>
        /// Bunu çalıştırır. Jobid döner.
        /// </summary>        
        public AJMStatus DelegateJOB(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMScheduleInfo ScheduleInfo, out int? jobID)
        {
            // jobID is set only on Completed. Any state other than WaitTimeOut returns OK, so OK
            // may come with a null jobID.
            jobID = null;            
            RCTrace.TraceCustomInfo("Delegating");
            // The keys are the parameter names handed to the DelegateJob workflow, so they must
            // match what that workflow expects.
            Dictionary<String, Object> fParms = new Dictionary<String, Object>();
            fParms.Add("ExecutorThread", ExecutorThread);
            fParms.Add("WorkerManager", WM);
            fParms.Add("ScheduleInfo", ScheduleInfo);
            fParms.Add("MainWaitHandle", MainWH);
            fParms.Add("DataPoolManager", DataPoolMng);
            fParms.Add("logonDetail", logonDetail);
            fParms.Add("bllName", BLLName);
            fParms.Add("inputData", inputData);
            WorkflowEventArgs fEventArgs = null;
            CallWorkflowState fState = RCWorkflowRuntime.ExecWorkflow(typeof(DelegateJob), fParms, ref fEventArgs);
            RCTrace.TraceCustomInfo("End of delegation process...");
            if (fState == CallWorkflowState.Completed)
            {
                // NewJOBID is read from the workflow's output parameters. If the value stored
                // under that key is null, Convert.ToInt32 turns it into 0 rather than leaving
                // jobID null.
                jobID = Convert.ToInt32(((WorkflowCompletedEventArgs)fEventArgs).OutputParameters["NewJOBID"]);
            }            
            else if (fState == CallWorkflowState.WaitTimeOut)
            {
                return AJMStatus.asERROR;
            }
            return AJMStatus.asOK;            
        }

        public AJMStatus StopJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            Dictionary<String, Object> fParms = new Dictionary<String, Object>();
            fParms.Add("ExecutorThread", ExecutorThread);
            fParms.Add("WorkerManager", WM);
            fParms.Add("logonDetail", logonDetail);
            fParms.Add("jobIDs", jobIDs);            
            CallWorkflowState fState = RCWorkflowRuntime.ExecWorkflow(typeof(StopJOBs), fParms);
            // Only WaitTimeOut maps to Error. Unlike Prepare, Restart and Delegate, this workflow
            // receives no MainWaitHandle or DataPoolManager.
            if (fState == CallWorkflowState.WaitTimeOut)
            {
                return AJMStatus.asERROR;
            }            
            else //Artik CallWorkflowState.Other durumu yok. Completed olmadan cikamayacagin icin herseyde 0 olsun.
            {
                return AJMStatus.asOK;
            }
        }

        public AJMStatus PrepareJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            Dictionary<String, Object> fParms = new Dictionary<String, Object>();
            fParms.Add("ExecutorThread", ExecutorThread);
            fParms.Add("WorkerManager", WM);
            fParms.Add("logonDetail", logonDetail);
            fParms.Add("jobIDs", jobIDs);
            fParms.Add("DataPoolManager", DataPoolMng);                
            fParms.Add("MainWaitHandle", MainWH);            
            // Unlike StopJOBs, this workflow also receives the data pool and the executor's event.
            CallWorkflowState fState = RCWorkflowRuntime.ExecWorkflow(typeof(PrepareJOBs), fParms);
            if (fState == CallWorkflowState.WaitTimeOut)
            {
                return AJMStatus.asERROR;
            }
            else
            {                
                return AJMStatus.asOK;
            }
        }

        public AJMStatus RestartJOB(LogonDetail logonDetail, Int32 jobID)
        {
            Dictionary<String, Object> fParms = new Dictionary<String, Object>();
            fParms.Add("ExecutorThread", ExecutorThread);
            fParms.Add("WorkerManager", WM);
            fParms.Add("logonDetail", logonDetail);
            fParms.Add("jobID", jobID);
            fParms.Add("DataPoolManager", DataPoolMng);
            fParms.Add("MainWaitHandle", MainWH);
            CallWorkflowState fState = RCWorkflowRuntime.ExecWorkflow(typeof(RestartJOB), fParms);
            if (fState == CallWorkflowState.WaitTimeOut)
            {
                return AJMStatus.asERROR;
            }
            else
            {                
                return AJMStatus.asOK;
            }
        }

        public AJMStatus DeleteJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {            
                Dictionary<String, Object> fParms = new Dictionary<String, Object>();
                fParms.Add("ExecutorThread", ExecutorThread);
                fParms.Add("WorkerManager", WM);
                fParms.Add("logonDetail", logonDetail);
                fParms.Add("jobIDs", jobIDs);
                fParms.Add("DataPoolManager", DataPoolMng);
                // The delete workflow receives the data pool but not the event.
                CallWorkflowState fState = RCWorkflowRuntime.ExecWorkflow(typeof(DeleteJOBs), fParms);
                if (fState == CallWorkflowState.WaitTimeOut)
                {
                    return AJMStatus.asERROR;
                }
                else
                {                
                    return AJMStatus.asOK;
                }            
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            try
            {
                // Stopping first joins the executor thread, so nothing is waiting on the event
                // when it is closed. If the thread never started, no join happens.
                StopExecutorThread();
                MainWH.Close();
            }
            finally 
            {
                // Suppressed even if stopping throws. The class declares no finalizer.
                GC.SuppressFinalize(this);    
            }
        }

        #endregion
    }
}
