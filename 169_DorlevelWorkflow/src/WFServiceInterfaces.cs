/*
 * Declares the event-argument types and the external-data-exchange interface through which a host
 * passes a state name or a Hashtable of parameters to a workflow instance identified by its Guid.
 */
using System;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Collections;

namespace Dorlevel.Workflow
{
    #region ExternalDataEventArgs
    [Serializable]
    public class SetStateExternalDataEventArgs : ExternalDataEventArgs
    {
        private string fStateName;
        public SetStateExternalDataEventArgs(Guid wfGuid, string stateName)
            : base(wfGuid)
        {
            fStateName = stateName;
        }

        public string StateName
        {
            get { return fStateName; }
        }
    } 
    [Serializable]
    public class PersistDALExternalDataEventArgs : ExternalDataEventArgs
    {
        private Hashtable fAllParams;
        /// <summary>
        /// The Hashtable is kept by reference, so changes the caller makes after construction show
        /// through AllParams.
        /// </summary>
        public PersistDALExternalDataEventArgs(Guid wfGuid, Hashtable allParams)
            : base(wfGuid)
        {
            fAllParams = allParams;
        }

        public Hashtable AllParams
        {
            get { return fAllParams; }
        }
    } //----------------PersistDALExternalDataEventArgs--------------
    #endregion

    #region Persist Operation Interface
    /// <summary>
    /// OnGetData and OnSetData share the Hashtable args type, while OnSetState carries a state
    /// name.
    /// </summary>
    [ExternalDataExchange]
    public interface IPersistDALOperations
    {
        event EventHandler<PersistDALExternalDataEventArgs> OnGetData;
        event EventHandler<PersistDALExternalDataEventArgs> OnSetData;
        event EventHandler<SetStateExternalDataEventArgs> OnSetState;
    } 
    #endregion
}
