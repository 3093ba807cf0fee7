/*
 * Runs scheduled sub jobs on dedicated worker threads, one thread per sub job. AddThread creates
 * an unstarted thread, records it in the sub job pool and queues it with its row values, and
 * LaunchPendingThreads then starts every queued thread. Each worker sleeps until its execution
 * time and waits on a semaphore that caps concurrent executions. It then builds its logon,
 * recurrence and input data from the row, runs the business object inside a database session and
 * reports state through the data pool manager. An optional one-shot timer aborts a run that takes
 * too long, and the Stop methods abort live workers and mark their sub jobs not completed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

using Dorlevel.Database;
using Dorlevel.Proxy.AJMExecute;
using Dorlevel.Core.Data;
using Dorlevel.Core.Serialization;
using System.Collections;

namespace TALNEVIALib
{
    public class AJMWorkerManager : IDisposable
    {
        #region Inner members
        /// <summary>
        /// Static, so every AJMWorkerManager instance shares it, and each constructor given a
        /// positive count assigns a new semaphore here. It counts free execution slots: a worker
        /// takes one before building and running its business object and gives it back afterwards.
        /// When no semaphore exists, the acquire and release steps are skipped.
        /// </summary>
        private static Semaphore fLicenseCounter;

        /// <summary>
        /// Registry of pending and running sub jobs, with one entry per AddThread call holding the
        /// worker thread and, once assigned, its stop timer. Every lookup uses the first matching
        /// entry, and all access goes through SubJobPoolLocker.
        /// </summary>
        private class SubJobPool
        {
            private class SubJobItem
            {
                public int JobID;

                public int SubjobID;

                public Thread Workerthread;

                public System.Timers.Timer Timer;
            }

            private object SubJobPoolLocker = new object();

            private List<SubJobItem> fJobPool;

            public SubJobPool()
            {
                fJobPool = new List<SubJobItem>();
            }

            /// <summary>
            /// Attaches a stop timer to the entry for this job and sub job pair. Nothing happens if
            /// the entry has already been removed. FindIDs later maps the timer back to these IDs.
            /// </summary>
            public void AssignTimer(int JobID, int JobSubID, System.Timers.Timer Timer)
            {
                lock (SubJobPoolLocker)
                {
                    var item = from spi in fJobPool where spi.JobID == JobID && spi.SubjobID == JobSubID select spi;
                    if (Dorlevel.Core.RCCoreLib.Assigned(item) && item.Count() > 0)
                    {
                        item.ToArray()[0].Timer = Timer;
                    }
                }
            }

            public void AddItem(int JobID, int subJobID, Thread workerThread)
            {
                lock (SubJobPoolLocker)
                {
                    SubJobItem item = new SubJobItem();
                    item.JobID = JobID;
                    item.SubjobID = subJobID;
                    item.Workerthread = workerThread;
                    fJobPool.Add(item);
                }
            }

            /// <summary>
            /// Removes only the first matching entry. After removal, FindWorkerThread returns null
            /// for the pair, and StopSubJobs then skips it.
            /// </summary>
            public void DeleteFromPool(int jobID, int jobSubID)
            {
                lock (SubJobPoolLocker)
                {
                    var item = from poolitem in fJobPool where poolitem.JobID == jobID && poolitem.SubjobID == jobSubID select poolitem;
                    if (Dorlevel.Core.RCCoreLib.Assigned(item) && item.Count() > 0)
                    {
                        fJobPool.Remove(item.ToArray()[0]);
                    }
                }
            }

            /// <summary>
            /// Returns one element per pool entry, so a job with three sub jobs appears three
            /// times. The array is built under the lock so that callers can iterate it without
            /// holding the lock.
            /// </summary>
            public int[] AllJobIDs()
            {
                int[] ret;
                
                lock (SubJobPoolLocker)
                {
                    var items = from sjid in this.fJobPool select sjid.JobID;
                    ret = items.ToArray();
                }

                return ret;
            }

            /// <summary>
            /// Lists only the sub jobs still in the pool, because finished and stopped ones are
            /// removed by ProceedWTCommonFinalization.
            /// </summary>
            public int[] SubJobIDs(int jobID)
            {
                int[] ret;

                lock (SubJobPoolLocker)
                {
                    var items = from sjid in fJobPool where sjid.JobID == jobID select sjid.SubjobID;
                    ret = items.ToArray();
                }

                return ret;
            }

            /// <summary>
            /// Returns null when the pair is not in the pool.
            /// </summary>
            public Thread FindWorkerThread(int jobID, int subJobID)
            {
                lock (SubJobPoolLocker)
                {
                    var items = from sth in fJobPool where sth.JobID == jobID && sth.SubjobID == subJobID select sth.Workerthread;
                    Thread ret = null;
                    if (Dorlevel.Core.RCCoreLib.Assigned(items) && items.Count() > 0)
                    {
                        ret = items.ToArray()[0];
                    }
                    return ret;
                }
            }

            /// <summary>
            /// Matches on the timer instance itself. If no entry holds that timer, both IDs stay 0.
            /// </summary>
            public void FindIDs(System.Timers.Timer Timer, out int jobID, out int jobSubID)
            {
                lock (SubJobPoolLocker)
                {
                    jobID = 0;
                    jobSubID = 0;
                    var item = from sti in fJobPool where sti.Timer == Timer select sti;
                    if (Dorlevel.Core.RCCoreLib.Assigned(item) && item.Count() > 0)
                    {
                        SubJobItem si = item.ToArray()[0];
                        jobID = si.JobID;
                        jobSubID = si.SubjobID;
                    }
                }
            }
        }

        private volatile SubJobPool JobPool;

        /// <summary>
        /// Holds created but unstarted threads, each with the row values it will receive, so that a
        /// whole batch can be started together.
        /// </summary>
        private class LaunchListPool : IDisposable
        {
            private object fLaunchLocker = new object();
            private Dictionary<Thread, Hashtable> fLaunchList;

            public LaunchListPool()
            {
                fLaunchList = new Dictionary<Thread, Hashtable>();
            }

            /// <summary>
            /// Dictionary.Add throws if the same thread is queued twice. AddThread always passes a
            /// newly created thread.
            /// </summary>
            public void AddtoList(Thread worker, Hashtable rowValues)
            {
                lock (fLaunchLocker)
                {
                    fLaunchList.Add(worker, rowValues);
                }
            }

            /// <summary>
            /// Starts each queued thread with its row values as the WorkerExecution argument, then
            /// empties the list. Emptying it keeps a later call from starting the same threads
            /// again, which Thread.Start would reject.
            /// </summary>
            public void StartThreads()
            {
                lock (fLaunchLocker)
                { 
                    System.Collections.IEnumerator enm;
                    Thread t;
                    Hashtable rowValues;
                    
                    enm = fLaunchList.Keys.GetEnumerator();
                    enm.Reset();
                    while (enm.MoveNext())
                    {
                        t = (Thread)enm.Current;
                        rowValues = fLaunchList[t];
                        t.Start(rowValues);
                    }
                    fLaunchList.Clear();                    
                }
            }        

            /// <summary>
            /// Drops the queued entries, so threads that were never started stay unstarted.
            /// </summary>
            public void Dispose()
            {
                try
                {
                    lock (fLaunchLocker)
                    { 
                        fLaunchList.Clear();
                    }
                }
                finally
                { 
                    GC.SuppressFinalize(this);
                }
            }
        }

        private volatile AJMDataPoolManager fDataPoolMng;

        private volatile LaunchListPool LaunchList;

        /// <summary>
        /// The LOGINDETAIL cell holds a serialized logon detail, which is turned back into a
        /// LogonDetail used to open the session.
        /// </summary>
        private Dorlevel.Database.LogonDetail BuildLogonDetail(string SerializedLogonDetail)
        {
            return (LogonDetail)AJMStaticMethods.DeSerializeContract(SerializedLogonDetail, typeof(Dorlevel.Database.LogonDetail));
        }

        /// <summary>
        /// An empty payload yields null input data. Otherwise the type name is resolved
        /// case-insensitively, throwing if it is not found, and a new instance fills itself from
        /// the string.
        /// </summary>
        private Dorlevel.Database.DAL.NECOInputData BuildInputData(string InputDataTypeName, string serializedInputData)
        {
            if (serializedInputData == string.Empty)
            {
                return null;
            }

            Type InputDataType;
            Dorlevel.Database.DAL.NECOInputData ret;

            InputDataType = Type.GetType(InputDataTypeName, true, true);
            ret = (Dorlevel.Database.DAL.NECOInputData)Dorlevel.Core.TypeCaching.CreateInstance(InputDataType);
            ret.DeSerialize(serializedInputData);
            return ret;
        }

        /// <summary>
        /// SCHEDULETYPE is read as a byte and RECURRENCEINFO as text, and both go to
        /// BuildRecurInfo. Its result carries the extended settings that InitializeTimer reads.
        /// </summary>
        private Dorlevel.Core.Data.AJMRecurBase BuildRecurrance(System.Collections.Hashtable RowValues)
        {
            byte schType;
            string recurInfo;

            schType = Convert.ToByte(RowValues[AJMConsts.CELL_SCHTYPE]);
            recurInfo = RowValues[AJMConsts.CELL_RECUR].ToString();
            return (Dorlevel.Core.Data.AJMRecurBase)AJMStaticMethods.BuildRecurInfo(schType, recurInfo);
        }

        private int fMaxThreadCount;

        /// <summary>
        /// Kosturucu: Havuz'u ayaga kaldırır...
        /// </summary>
        /// <param name="maxThreadCount">havuzun aynı anda çalıştırmacağı thread sayısı</param>
        /// <param name="PoolManager">Data pool manager: havuz ve thread execution'ları arasındaki koordinasyonu yöneten nesne</param>
        public AJMWorkerManager(uint maxThreadCount, AJMDataPoolManager PoolManager)
        {
            fMaxThreadCount = (int)maxThreadCount;

            // With a count of zero, no semaphore is created by this constructor.
            if (fMaxThreadCount > 0)
            {
                // The semaphore starts with zero free slots and is filled to the maximum only
                // after the pools exist. For example, with maxThreadCount 3, three workers proceed
                // and a fourth blocks in WaitOne until one of them releases.
                fLicenseCounter = new Semaphore(0, fMaxThreadCount);
            }

            fDataPoolMng = PoolManager;

            JobPool = new SubJobPool();
            LaunchList = new LaunchListPool();

            if (Dorlevel.Core.RCCoreLib.Assigned(fLicenseCounter))
            {
                fLicenseCounter.Release(fMaxThreadCount);
            }
        }

        /// <summary>
        /// Returns null when no long-execution limit is set. The enum's numeric value is taken as
        /// minutes, so a value of 30 gives 30 * 60 * 1000 = 1,800,000 ms. AutoReset false makes the
        /// timer fire once, and PerformExecution enables it only while the business object runs.
        /// </summary>
        private System.Timers.Timer InitializeTimer(int jobID, int jobsubID, AJMRecurBase RB)
        {
            if (RB.ExtendedSettings.StopTaskOnLongExecution == AJMRecurExSettings.TaskStopOnLongExecution.tsleNone)
            {
                return null;
            }

            int minutes = (int)RB.ExtendedSettings.StopTaskOnLongExecution;
            System.Timers.Timer ret = new System.Timers.Timer(Convert.ToDouble(minutes * 60 * 1000));
            ret.AutoReset = false;
            ret.Elapsed += new System.Timers.ElapsedEventHandler(Stoptimer_Elapsed);
            JobPool.AssignTimer(jobID, jobsubID, ret);
            return ret;            
        }

        /// <summary>
        /// Runs on a timer thread, not on the worker. It disables the timer, finds which sub job
        /// owns it, and stops just that sub job, which aborts its worker thread.
        /// </summary>
        private void Stoptimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            System.Timers.Timer ins;
            int jobID;
            int jobSubID;

            ins = (System.Timers.Timer)sender;
            ins.Enabled = false;
            JobPool.FindIDs(ins, out jobID, out jobSubID);
            StopSubJobs(jobID, new int[] { jobSubID });
        }

        /// <summary>
        /// The result starts as asERROR, so an exception from Execute yields an error status with
        /// the exception message. The stop timer runs only during Execute and is disabled
        /// afterwards whether or not Execute threw.
        /// </summary>
        private Dorlevel.Core.Data.AJMStatus PerformExecution(System.Timers.Timer Stoptimer, IAJMExecute AJMBLL, Dorlevel.Database.DAL.NECOInputData InputData, out string ErrorMsg)
        {
            Dorlevel.Core.Data.AJMStatus result = Dorlevel.Core.Data.AJMStatus.asERROR;
            ErrorMsg = "";

            try
            {
                if (Dorlevel.Core.RCCoreLib.Assigned(Stoptimer))
                {
                    Stoptimer.Enabled = true;
                }

                result = AJMBLL.Execute(InputData);
                ErrorMsg = AJMBLL.StatusMsg;                
            }
            catch (Exception e)
            {
                ErrorMsg = e.Message;
            }

            if (Dorlevel.Core.RCCoreLib.Assigned(Stoptimer))
            {
                Stoptimer.Enabled = false;
            }

            return result;
        }

        /// <summary>
        /// Removes the pool entry before writing SJCOMPLETED, so StopSubJobs no longer finds the
        /// thread. The worker calls this with true after a normal run, and StopSubJobs calls it
        /// with false after an abort.
        /// </summary>
        private void ProceedWTCommonFinalization(int jobID, int jobSubID, bool completed)
        {
            AJMStaticMethods.AddTrace(jobID, jobSubID, "deleting from execution pool");
            JobPool.DeleteFromPool(jobID, jobSubID);
            AJMStaticMethods.AddTrace(jobID, jobSubID, string.Format("update DB-COMPLETED column as {0}", completed.ToString().ToLower()));
            fDataPoolMng.UpdateSubJobValue(jobID, jobSubID, AJMConsts.CELL_SUBJOBCOMPLETED, completed);
        }

        /// <summary>
        /// The worker looks up its own thread in the pool. An aborted state means StopSubJobs has
        /// already finalized this sub job.
        /// </summary>
        private bool ThreadAborted(int jobID, int jobSubID)
        {
            Thread currentT;
            currentT = JobPool.FindWorkerThread(jobID, jobSubID);

            return currentT.ThreadState == ThreadState.Aborted || currentT.ThreadState == ThreadState.AbortRequested;            
        }

        /// <summary>
        /// Returns at once when the execution time is now or already past. Thread.Sleep accepts at
        /// most int.MaxValue milliseconds, about 24.8 days, so longer waits sleep in chunks and
        /// recompute the remainder from the clock. For example, a 30-day wait sleeps one full chunk
        /// and then about 5.2 days.
        /// </summary>
        private void SleepThreadIfNeeded(int jobID, int jobSubID, DateTime execDT)
        {
             DateTime currentDT = DateTime.Now;

             if (currentDT.CompareTo(execDT) >= 0)
             {
                 return;
             }
             TimeSpan sleepTime = execDT.Subtract(currentDT);

             AJMStaticMethods.AddTrace(jobID, jobSubID, string.Format("Sleeping thread for {0} secs..", sleepTime.TotalSeconds));
             while (sleepTime.TotalMilliseconds > int.MaxValue)
             {
                 Thread.Sleep(int.MaxValue);
                 sleepTime = execDT.Subtract(DateTime.Now);
             }
             if (sleepTime > TimeSpan.Zero)
             {
                 Thread.Sleep(sleepTime);
             }
        }

        /// <summary>
        /// Blocks until a slot is free.
        /// </summary>
        private void AcquireLicenseIfRequired(int jobID, int jobSubID)
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fLicenseCounter))
            {
                return;
            }
            AJMStaticMethods.AddTrace(jobID, jobSubID, "Waiting for execution permission");
            fLicenseCounter.WaitOne();
            AJMStaticMethods.AddTrace(jobID, jobSubID, "Execution permission granted");
        }

        private void ReleaseLicense(int jobID, int jobSubID)
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fLicenseCounter))
            {
                return;
            }
            fLicenseCounter.Release();
            AJMStaticMethods.AddTrace(jobID, jobSubID, "License released");
        }

        /// <summary>
        /// Job'un execution mantığı
        /// </summary>
        /// <param name="rowValues"></param>
        private void WorkerExecution(object rowValues)
        {
            // Declared outside the try block so the timer can still be stopped after the catch.
            System.Timers.Timer Stoptimer = null;
            
            Hashtable cellValues = (Hashtable)rowValues;
            int jobSubID = Convert.ToInt32(cellValues[AJMConsts.CELL_JOBSUBID]);
            int jobID = Convert.ToInt32(cellValues[AJMConsts.CELL_JOBID]);
            // EXECDATETIME holds an OLE Automation date number, which is converted back to a
            // DateTime.
            DateTime execDT = DateTime.FromOADate(Convert.ToDouble(cellValues[AJMConsts.CELL_EXECDATETIME]));

            // The worker sleeps before taking a slot, so sub jobs still waiting for their time do
            // not occupy concurrency slots.
            SleepThreadIfNeeded(jobID, jobSubID, execDT);

            bool licenseAcquired = false;
            try
            {
                AcquireLicenseIfRequired(jobID, jobSubID);
                // Set only after WaitOne returns, so the final release happens only for a slot
                // that was actually taken.
                licenseAcquired = true;

                #region Build Data
                AJMRecurBase rb = BuildRecurrance(cellValues);
                LogonDetail ld = BuildLogonDetail(cellValues[AJMConsts.CELL_LOGON].ToString());
                string BLLName = cellValues[AJMConsts.CELL_BLLNAME].ToString();
                #endregion

                AJMStaticMethods.AddTrace(jobID, jobSubID, "Creating Connection");
                // The session is opened with this job's own logon detail and stays open through
                // execution and the finalization writes.
                using (ClientDBSession session = new ClientDBSession(ld, true))
                {
                    IAJMExecute AJMBLL = (IAJMExecute)Dorlevel.Core.TypeCaching.CreateInstance(BLLName);
                    // The name returned by the business object is used as the input data type
                    // name. string.Concat with a single argument yields that string, or an empty
                    // string for null.
                    string InputDataAssemblyName = string.Concat(AJMBLL.GetInputDataAssemblyName());
                    //Generic inputdata type...
                    Dorlevel.Database.DAL.NECOInputData InputData = BuildInputData(InputDataAssemblyName, cellValues[AJMConsts.CELL_INPUTDATA].ToString());

                    // The execution flag is set to true and flushed before the run. It is reset to
                    // false only when the result is asOK, so an error leaves it true, and
                    // StopSubJobs also sets it to true.
                    fDataPoolMng.UpdateJobExecution(jobID, jobSubID, true);
                    fDataPoolMng.FlushJobExecutionToDB(jobID);
                    Stoptimer = InitializeTimer(jobID, jobSubID, rb);
                    AJMStaticMethods.AddTrace(jobID, jobSubID, "Connection Created");

                    #region Perform execution
                    string ErrorMsg = "";

                    Dorlevel.Core.Data.AJMStatus res = PerformExecution(Stoptimer, AJMBLL, InputData, out ErrorMsg);

                    if (res != AJMStatus.asOK)
                    {
                        AJMStaticMethods.AddTrace(jobID, jobSubID, ErrorMsg);
                    }
                    else
                    {
                        fDataPoolMng.UpdateJobExecution(jobID, jobSubID, false);
                    }
                    #endregion

                    #region Common part 

                    AJMStaticMethods.AddTrace(jobID, jobSubID, "Entering finalization steps");
                    // If StopSubJobs aborted this thread, it has already finalized the sub job
                    // with completed set to false, so the worker skips its own finalization.
                    if (ThreadAborted(jobID, jobSubID))
                    {
                        return;
                    }
                    ProceedWTCommonFinalization(jobID, jobSubID, true);

                    AJMStaticMethods.AddTrace(jobID, "flushing current info to db");
                    // Once this sub job is marked completed, the data pool manager checks the
                    // whole job for finalization, and the job state is then written to the
                    // database.
                    fDataPoolMng.CheckJobForFinalization(jobID);
                    fDataPoolMng.FlushJobExecutionToDB(jobID);

                    #endregion
                }//using session 
            }
            catch (Exception e)
            {
                // An abort issued by StopSubJobs arrives here as a ThreadAbortException.
                // ResetAbort cancels the automatic rethrow, so the method goes on to stop the
                // timer and release the slot.
                if (!(e is ThreadAbortException))
                {
                    AJMStaticMethods.AddTrace(jobID, jobSubID, e.Message);
                }
                else
                {
                    AJMStaticMethods.AddTrace(jobID, jobSubID, "thread is shut down by request");
                    Thread.ResetAbort();
                }
            }

            if (Dorlevel.Core.RCCoreLib.Assigned(Stoptimer))
            {
                Stoptimer.Stop();
            }

            if (licenseAcquired)
                ReleaseLicense(jobID, jobSubID);
        }

        /// <summary>
        /// Aborts only live threads whose sub job is not yet completed. Each aborted sub job is
        /// removed from the pool, marked not completed, and has its execution flag set to true.
        /// This is called from StopJob and also from the stop timer's thread.
        /// </summary>
        private void StopSubJobs(int jobID, int[] jobsubIDs)
        {
            Thread thread;

            foreach (int s in jobsubIDs)
            {
                thread = JobPool.FindWorkerThread(jobID, s);
                if (Dorlevel.Core.RCCoreLib.Assigned(thread) && thread.IsAlive && !fDataPoolMng.SubJobCompleted(jobID, s))
                {
                    thread.Abort();
                    ProceedWTCommonFinalization(jobID, s, false);
                    fDataPoolMng.UpdateJobExecution(jobID, s, true);
                }
            }
        }
        #endregion

        #region Public members
        /// <summary>
        /// Must follow the AddThread calls, because threads added later stay queued until the next
        /// call.
        /// </summary>
        public void LaunchPendingThreads()
        {
            //this should be called when all job are assigned to the manager
            LaunchList.StartThreads();
        }

        /// <summary>
        /// Poll'u calistirilacak thread dizisine ekler
        /// </summary>
        /// <param name="rowValues">Thread'e atilacak parametre</param>
        public void AddThread(System.Collections.Hashtable rowValues)
        {
            // The threads are background threads, so they do not keep the process alive, and they
            // run at the lowest priority.
            Thread t = new Thread(new ParameterizedThreadStart(WorkerExecution));
            t.Priority = ThreadPriority.Lowest;
            t.IsBackground = true;
           
            int jobSubID = Convert.ToInt32(rowValues[AJMConsts.CELL_JOBSUBID]);
            int jobID = Convert.ToInt32(rowValues[AJMConsts.CELL_JOBID]);

            // The thread is registered in the pool before it starts, so StopJob can already see
            // it. StopSubJobs ignores it until it is alive.
            JobPool.AddItem(jobID, jobSubID, t);
            LaunchList.AddtoList(t, rowValues);
        }

        /// <summary>
        /// Writes the LOCKED value for each given sub job through the data pool manager.
        /// </summary>
        private void LockUnlockSubJobs(int JobID, int[] SubJobIDs, bool putLock)
        {
            for(int i = 0; i < SubJobIDs.Length; i++)
            {
                fDataPoolMng.UpdateSubJobValue(JobID, SubJobIDs[i], AJMConsts.CELL_LOCKED, putLock);
            }
        }

        /// <summary>
        /// Only sub jobs still in the pool are locked or unlocked.
        /// </summary>
        public void LockUnlockJob(int JobID, bool putLock)
        {
            LockUnlockSubJobs(JobID, JobPool.SubJobIDs(JobID), putLock);
        }

        public void StopJob(int JobID, bool UpdateRestAsFailure)
        {
            StopJob(JobID, UpdateRestAsFailure, true);
        }

        /// <summary>
        /// An already completed job gets only an optional trace. Otherwise its remaining sub jobs
        /// are locked and live ones aborted, unexecuted ones are failed if requested, and the job
        /// state is flushed.
        /// </summary>
        public void StopJob(int JobID, bool UpdateRestAsFailure, bool showWarning)
        {
            if (!fDataPoolMng.JobCompleted(JobID))
            {
                LockUnlockJob(JobID, true);
                StopSubJobs(JobID, JobPool.SubJobIDs(JobID));
                if (UpdateRestAsFailure)
                {
                    fDataPoolMng.FailUnExecutedJobs(JobID);
                }
                fDataPoolMng.FlushJobExecutionToDB(JobID);                
            }
            else
            {
                if (showWarning)
                {
                    AJMStaticMethods.AddTrace(string.Format("Job with ID {0} is already completed...", JobID));
                }
            }
        }

        /// <summary>
        /// Job IDs repeat once per sub job in the pool, so the same job can reach StopJob more than
        /// once, through the overload that traces the already-completed warning.
        /// </summary>
        public void StopAllJobs(bool UpdateRestAsFailure)
        {
            int[] jobIDs = JobPool.AllJobIDs();
            for (int i = 0; i < jobIDs.Length; i++)
            {
                StopJob(jobIDs[i], UpdateRestAsFailure);
            }
        }

        /// <summary>
        /// IDisposable implementasyonu
        /// </summary>
        public void Dispose()
        {
            // Queued threads are discarded first so none start during shutdown. Every job left in
            // the pool is then stopped without failing its unexecuted sub jobs.
            try
            {
                LaunchList.Dispose();
                StopAllJobs(false);                
            }
            finally
            {
                GC.SuppressFinalize(this);
            }
        }
        #endregion
    }
}
