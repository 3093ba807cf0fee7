/*
 * Holds the single process-wide AJMThreadProducer and checks that it is assigned before every
 * call. The static constructor builds it with cleanup turned off (zero interval), 10 worker
 * threads and a 2-minute prepare threshold. Start launches its executor thread and Dispose stops
 * it. Each job call traces a message and returns asERROR when the producer is not assigned;
 * otherwise it returns whatever the producer returns.
 */
using System;
using TALNEVIALib;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Database.DAL;

namespace ElroVo
{        
    /// <summary>
    /// Thread Producer'ı çalıştıran static class
    /// </summary>
    internal static class AJMThreadStatic
    {                
        #region StaticVariables

        /// <summary>
        /// Assigned once, in the static constructor, and never replaced.
        /// </summary>
        private static AJMThreadProducer Producer;

        #endregion

        #region Static Methods

        private static bool ProducerThreadExists()
        {
            if (!RCCoreLib.Assigned(AJMThreadStatic.Producer))
            {
                AJMStaticMethods.AddTrace("Task executor thread not initialized");
            }
            // The trace is written on every failed check. The assignment is then tested again to
            // produce the result.
            return RCCoreLib.Assigned(AJMThreadStatic.Producer);
        }

        #endregion

        #region Constructor

        static AJMThreadStatic()
        {            
            // If this throws, the type cannot be used, and every later access to AJMThreadStatic
            // throws TypeInitializationException.
            Producer = new AJMThreadProducer(TimeSpan.Zero, 10, TimeSpan.FromMinutes(2));            
        }

        #endregion
        
        #region Public Methods        
        
        /// <summary>
        /// Servis başlatılırken çalıştırılır.
        /// </summary>        
        public static AJMStatus Start()
        {                    
            if (ProducerThreadExists())
            {        
                // StartExecutorThread sleeps 10 seconds before starting the thread, so the
                // service's start handler that calls this blocks for that long.
                AJMThreadStatic.Producer.StartExecutorThread();
                return AJMStatus.asOK;
            }
            return AJMStatus.asERROR;
        }

        /// <summary>
        /// Servis kapanırken kapatılır.
        /// </summary>
        public static void Dispose()
        {
            if (RCCoreLib.Assigned(AJMThreadStatic.Producer))
            {
                // Stops and joins the producer's executor thread, then closes its event.
                AJMThreadStatic.Producer.Dispose();
            }
        }

        /// <summary>
        /// Bir Job'ı çalıştırır                
        /// </summary>        
        public static AJMStatus DelegateJOB(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMScheduleInfo ScheduleInfo, out Int32? jobID)
        {
            // Set first so that the out parameter is also assigned on the asERROR path.
            jobID = null;
            if (ProducerThreadExists()) 
            {                      
                return AJMThreadStatic.Producer.DelegateJOB(logonDetail, BLLName, inputData, ScheduleInfo, out jobID);                
            }
            else
            {
                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// Job'ları siler
        /// </summary>        
        public static AJMStatus DeleteJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {            
            if (ProducerThreadExists())
            { 
                return AJMThreadStatic.Producer.DeleteJOBs(logonDetail, jobIDs);
            }
            else
            {
                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// Job'ı Durdurur
        /// </summary>        
        public static AJMStatus StopJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            if (ProducerThreadExists())
            {
                return AJMThreadStatic.Producer.StopJOBs(logonDetail, jobIDs);
            }
            else
            {
                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// Job'ı işleme hazırlar
        /// </summary>        
        public static AJMStatus PrepareJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            if (ProducerThreadExists())
            { 
                return AJMThreadStatic.Producer.PrepareJOBs(logonDetail, jobIDs);
            }
            else
            {
                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// Durdurulmuş bir Job'ı devam ettirir
        /// </summary>        
        public static AJMStatus RestartJOB(LogonDetail logonDetail, Int32 jobID)
        {
            if (ProducerThreadExists())
            { 
                return AJMThreadStatic.Producer.RestartJOB(logonDetail, jobID);
            }
            else
            {
                return AJMStatus.asERROR;
            }
        }
        #endregion
    }
}
