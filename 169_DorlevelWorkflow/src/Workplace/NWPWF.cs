/*
 * Handlers and dependency properties that persist an NWPWF run to the database. On entering
 * InitState, keepInHibernate inserts a master row and a configuration row in one transaction and
 * keeps the master record id. If SetPathCode is true, the workflow waits in SelectPathState for a
 * path code. On entering NWPWFInitialState, saveNWPConfig stores ActivePathCode on the master row
 * and writes configuration built from the path master and transaction records. On leaving that
 * state, clearNWPConfig deletes the configuration row. Every database step keys on NWPMasRecordId,
 * so keepInHibernate must run before the others.
 */
namespace Dorlevel.Workflow.Workplace {
    using Dorlevel.Workflow;
    
    
    public partial class NWPWF {
        
        #region Activity delegateTimeoutUser
        
        private void delegateTimeoutUser_OnExecute(object sender, System.EventArgs e) {
        }
        
        #endregion
        
        #region Activity delegateNextUser
        
        private void delegateNextUser_OnExecute(object sender, System.EventArgs e) {
        }
        
        #endregion
        
        #region Activity handleForward
        
        /// <summary>
        /// Runs when handleForward receives OnForward, before activateRCGlobal5 saves the Forwarded
        /// user state. Arguments that are not UserIdDataEventArgs make the cast null and this line
        /// throws.
        /// </summary>
        private void handleForward_Invoked(object sender, System.Workflow.Activities.ExternalDataEventArgs e) {
            LastUserId = (e as UserIdDataEventArgs).UserId;
        }
        
        #endregion
        
        #region Activity NWPMasRecordId
        
        /// <summary>
        /// Values live in the activity's dependency property store through GetValue and SetValue
        /// rather than in a field, so they can be bound in workflow markup.
        /// </summary>
        public static readonly System.Workflow.ComponentModel.DependencyProperty NWPMasRecordIdProperty = System.Workflow.ComponentModel.DependencyProperty.Register("NWPMasRecordId", typeof(int), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        /// <summary>
        /// Set by keepInHibernate from the new master row's RecId; saveNWPConfig and clearNWPConfig
        /// read it as their key.
        /// </summary>
        public int NWPMasRecordId {
            get {
                return ((int)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.NWPMasRecordIdProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.NWPMasRecordIdProperty, value);
            }
        }
        #endregion
        
        #region Activity OperationWFGuid
        
        public static readonly System.Workflow.ComponentModel.DependencyProperty OperationWFGuidProperty = System.Workflow.ComponentModel.DependencyProperty.Register("OperationWFGuid", typeof(System.Guid), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        public System.Guid OperationWFGuid {
            get {
                return ((System.Guid)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.OperationWFGuidProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.OperationWFGuidProperty, value);
            }
        }
        #endregion
        
        #region Activity ShortDataDescription
        
        public static readonly System.Workflow.ComponentModel.DependencyProperty ShortDataDescriptionProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ShortDataDescription", typeof(string), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        public string ShortDataDescription {
            get {
                return ((string)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.ShortDataDescriptionProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.ShortDataDescriptionProperty, value);
            }
        }
        #endregion
        
        #region Activity SetPathCode
        
        /// <summary>
        /// Read by the ifPathIsNotDefined condition to choose between SelectPathState and
        /// NWPWFInitialState.
        /// </summary>
        public static readonly System.Workflow.ComponentModel.DependencyProperty SetPathCodeProperty = System.Workflow.ComponentModel.DependencyProperty.Register("SetPathCode", typeof(bool), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        public bool SetPathCode {
            get {
                return ((bool)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.SetPathCodeProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.SetPathCodeProperty, value);
            }
        }
        #endregion
        
        #region Activity ActivePathCode
        
        /// <summary>
        /// Either set before start or filled by setSelectedPathCode; keepInHibernate and
        /// saveNWPConfig read it.
        /// </summary>
        public static readonly System.Workflow.ComponentModel.DependencyProperty ActivePathCodeProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ActivePathCode", typeof(string), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        public string ActivePathCode {
            get {
                return ((string)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.ActivePathCodeProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.ActivePathCodeProperty, value);
            }
        }
        #endregion
        
        #region Activity saveNWPConfig
        
        /// <summary>
        /// Runs in stateInitForNWPWF on each entry to NWPWFInitialState. The path code is written
        /// to the master row first. The path master record and then the path transaction record are
        /// loaded, and each empty result is passed to RaiseErrByCondition with a message naming the
        /// code. Only after both checks is the combined ConfigData written under NWPMasRecordId.
        /// </summary>
        private void saveNWPConfig_OnExecute(object sender, System.EventArgs e) {
            
            using (DM.Workplace.INWPMasDM lNwpMasDM = DM.Workplace.NWPFactory.NewNWPMasDM) {
                lNwpMasDM.SetPathCode(NWPMasRecordId, ActivePathCode);
            }
            DAL.Workplace.TblWorkPathBaseDAL masDal = null;
            using (DM.Workplace.IPathDM masDm = DM.Workplace.NWPFactory.NewPathMasDM) {
                masDal = masDm.Get(ActivePathCode);
            }
            Core.RCCoreLib.RaiseErrByCondition(masDal.IsEmpty, this, typeof(Core.RCException<DM.Workplace.IPathDM>), string.Format("NWP master record not found (Path code : {0})", ActivePathCode));
            DAL.Workplace.TblWorkPathTraBaseDAL traDal = null;
            using (DM.Workplace.IPathTraDM traDm = DM.Workplace.NWPFactory.NewPathTraDM) {
                traDal = traDm.Get(ActivePathCode);
            }
            Core.RCCoreLib.RaiseErrByCondition(traDal.IsEmpty, this, typeof(Core.RCException<DM.Workplace.IPathTraDM>), string.Format("NWP transaction is not valid for path code {0}", ActivePathCode));
            // Email options come from the path master record and the transaction record is stored
            // whole, so the configuration row mirrors the selected path.
            DAL.Workplace.ConfigData data = new DAL.Workplace.ConfigData() {
                EMailSendingOption = masDal.EMailSendingOption,
                SendEMail = masDal.SendEMail,
                WorkPathTra = traDal
            };
            using (DM.Workplace.TblNWPCfgDM lDm = new DM.Workplace.TblNWPCfgDM()) {
                lDm.SetConfiguration(NWPMasRecordId, data);
            }
        }
        #endregion
        
        #region Activity clearNWPConfig
        
        /// <summary>
        /// Runs in stateFinalForNWPWF on leaving NWPWFInitialState. The primary key value is
        /// NWPMasRecordId, the same value keepInHibernate stored in NWPMasterRecId.
        /// </summary>
        private void clearNWPConfig_OnExecute(object sender, System.EventArgs e) {
            using (DM.Workplace.TblNWPCfgDM lDm = new DM.Workplace.TblNWPCfgDM()) {
                lDm.DeleteByPKValues(new object[] {NWPMasRecordId});
            }
        }
        #endregion
        
        #region Activity keepInHibernate
        
        /// <summary>
        /// Runs first in InitState. Both inserts sit in one scope, and scope.Complete is reached
        /// only if neither throws.
        /// </summary>
        private void keepInHibernate_OnExecute(object sender, System.EventArgs e) {
            using (Dorlevel.Database.ConditionalTransactionScope scope = new Dorlevel.Database.ConditionalTransactionScope(true)) {
                using (DM.Workplace.INWPMasDM lDm = DM.Workplace.NWPFactory.NewNWPMasDM) {
                    DAL.Workplace.TBLNWPMasBaseDAL lDal = lDm.PrepareNewDAL();
                    // PathCode is copied only when RCCoreLib.Assigned accepts ActivePathCode;
                    // otherwise the new row's PathCode is left as PrepareNewDAL made it, and
                    // saveNWPConfig writes the code later.
                    if (Core.RCCoreLib.Assigned(ActivePathCode)) lDal.PathCode = ActivePathCode;
                    lDal.ShorDataDescription = ShortDataDescription;
                    lDal.OperationWFGuid = OperationWFGuid;
                    // Links the master row to this workflow instance and to the operation workflow
                    // given in OperationWFGuid, and marks it as not closed.
                    lDal.NWPWFGuid = this.WorkflowInstanceId;
                    lDal.Closed = Dorlevel.DAL.Common.YesNo.No;
                    lDal.CommitNewRecord();
                    lDm.Insert(lDal);
                    // RecId is read after Insert, and the configuration insert below uses it as
                    // its foreign key.
                    NWPMasRecordId = lDal.RecId;
                }
                using (DM.Workplace.TblNWPCfgDM lDm = new DM.Workplace.TblNWPCfgDM()) {
                    DAL.Workplace.TBLNWPCfgDAL lDal = lDm.PrepareNewDAL();
                    lDal.NWPMasterRecId = NWPMasRecordId;
                    // Data is serialized together with this workflow instance; the returned
                    // version is stored beside the bytes in the same row.
                    Dorlevel.Core.Serialization.SerializationResult res = Core.Serialization.RCSerialization.SerializeWithVersionInfo(this, Data);
                    lDal.SerializerVersion = res.Version;
                    lDal.SerializedData = res.Data;
                    lDal.CommitNewRecord();
                    lDm.Insert(lDal);
                }
                scope.Complete();
            }
        }
        #endregion
        
        #region Activity delegatePriorUser
        
        private void delegatePriorUser_OnExecute(object sender, System.EventArgs e) {
        }
        
        #endregion
        
        #region Activity LastUserId
        
        public static readonly System.Workflow.ComponentModel.DependencyProperty LastUserIdProperty = System.Workflow.ComponentModel.DependencyProperty.Register("LastUserId", typeof(int), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        public int LastUserId {
            get {
                return ((int)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.LastUserIdProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.LastUserIdProperty, value);
            }
        }
        #endregion
        
        #region Activity DocumentApproved
        
        public static readonly System.Workflow.ComponentModel.DependencyProperty DocumentApprovedProperty = System.Workflow.ComponentModel.DependencyProperty.Register("DocumentApproved", typeof(bool), typeof(Dorlevel.Workflow.Workplace.NWPWF));
        
        public bool DocumentApproved {
            get {
                return ((bool)(this.GetValue(Dorlevel.Workflow.Workplace.NWPWF.DocumentApprovedProperty)));
            }
            set {
                this.SetValue(Dorlevel.Workflow.Workplace.NWPWF.DocumentApprovedProperty, value);
            }
        }
        #endregion
    }
}
