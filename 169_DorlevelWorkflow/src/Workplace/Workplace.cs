/*
 * SaveUserState is a sequence of four RCCodeExecute steps that run in the order updateHibernate,
 * closeLastActivity, saveApprovementData, notifyActiveUser; every OnExecute handler it wires has
 * an empty body. IWorkplaceService declares the host-to-workflow events a workflow can wait on,
 * and WorkplaceLocalService implements them. Hosts call Accept, Reject, SetTimeOut, Forward,
 * SetEndOfProcess or SelectPathCode with a workflow instance id, and each method raises the
 * matching event with a null sender. UserIdDataEventArgs and PathCodeEventArgs extend
 * ExternalDataEventArgs with a user id or a path code.
 */
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Dorlevel.Core;
using Dorlevel.DAL.Workplace;
using Dorlevel.Workflow.Activities;

namespace Dorlevel.Workflow.Workplace
{
    #region SaveUserState
    public class SaveUserState : SequenceActivity
    {
        /// <summary>
        /// Registered under the name NewState but exposed as OldUserState; both names reach the
        /// same stored value. The registration gives no default metadata, so until it is set the
        /// value is the NWPState member equal to zero. DefaultValue(Waiting) does not change that,
        /// because the attribute only guides the designer and serializer.
        /// </summary>
        public static readonly DependencyProperty NewStateProperty = DependencyProperty.Register("NewState", typeof(NWPState), typeof(SaveUserState));
        [Dorlevel.Core.DorlevelCategory]
        [System.ComponentModel.Browsable(true)]
        [DefaultValue(NWPState.Waiting)]
        [System.ComponentModel.Description("NWP state for new user before delegation")]
        public NWPState OldUserState
        {
            get
            {
                return (NWPState)GetValue(NewStateProperty);
            }

            set
            {
                SetValue(NewStateProperty, value);
            }
        }

        /// <summary>
        /// Each step's logic runs in its OnExecute handler; OnBeforeExecute is not wired here.
        /// </summary>
        private Dorlevel.Workflow.Activities.RCCodeExecute notifyActiveUser;
        private Dorlevel.Workflow.Activities.RCCodeExecute saveApprovementData;
        private Dorlevel.Workflow.Activities.RCCodeExecute closeLastActivity;
        private Dorlevel.Workflow.Activities.RCCodeExecute updateHibernate;

        public SaveUserState()
        {
            InitializeComponent();
        }

        #region InitializeComponent()
        /// <summary>
        /// Execution follows the Activities.Add order, not the field order, so updateHibernate runs
        /// first and notifyActiveUser last. saveApprovementData is wired to
        /// saveConfirmData_OnExecute. CanModifyActivities is true only while the children are being
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.notifyActiveUser = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.saveApprovementData = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.closeLastActivity = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.updateHibernate = new Dorlevel.Workflow.Activities.RCCodeExecute();
            // 
            // notifyActiveUser
            // 
            this.notifyActiveUser.Description = "Notify user via email, sms or portal records";
            this.notifyActiveUser.Name = "notifyActiveUser";
            this.notifyActiveUser.OnExecute += new System.EventHandler(this.notifyActiveUser_OnExecute);
            // 
            // saveApprovementData
            // 
            this.saveApprovementData.Description = "Save information about approvement for new user";
            this.saveApprovementData.Name = "saveApprovementData";
            this.saveApprovementData.OnExecute += new System.EventHandler(this.saveConfirmData_OnExecute);
            // 
            // closeLastActivity
            // 
            this.closeLastActivity.Description = "Close last approvement activity";
            this.closeLastActivity.Name = "closeLastActivity";
            this.closeLastActivity.OnExecute += new System.EventHandler(this.closeLastActivity_OnExecute);
            // 
            // updateHibernate
            // 
            this.updateHibernate.Description = "update hibernate active record for changing user information";
            this.updateHibernate.Name = "updateHibernate";
            this.updateHibernate.OnExecute += new System.EventHandler(this.updateHibernate_OnExecute);
            // 
            // SaveUserState
            // 
            this.Activities.Add(this.updateHibernate);
            this.Activities.Add(this.closeLastActivity);
            this.Activities.Add(this.saveApprovementData);
            this.Activities.Add(this.notifyActiveUser);
            this.Description = "Save workplace current state for active workflow document user id property";
            this.Name = "SaveUserState";
            this.CanModifyActivities = false;
        }
        #endregion
        #region desings
        // ...............................................
        private void updateHibernate_OnExecute(object sender, EventArgs e)
        {
        }
        // ...............................................
        private void saveConfirmData_OnExecute(object sender, EventArgs e)
        {
        }
        // ...............................................
        private void notifyActiveUser_OnExecute(object sender, EventArgs e)
        {
        } // ................notifyActiveUser_OnExecute ..................
        // ...............................................
        private void closeLastActivity_OnExecute(object sender, EventArgs e)
        {
        }
        // ...............................................
        #endregion
    } //---------------- SaveUserState ---------------------------
    #endregion

    /// <summary>
    /// ExternalDataExchange lets HandleExternalEventActivity bind to these events by name. Reject
    /// and Forward carry a user id and OnSelectPathCode a path code; the others carry only the
    /// instance id.
    /// </summary>
    [ExternalDataExchange]
    public interface IWorkplaceService
    {
        event EventHandler<ExternalDataEventArgs> OnAccept;
        event EventHandler<UserIdDataEventArgs> OnReject;
        event EventHandler<ExternalDataEventArgs> OnTimeout;
        event EventHandler<UserIdDataEventArgs> OnForward;
        event EventHandler<ExternalDataEventArgs> OnEndOfProcess;
        event EventHandler<PathCodeEventArgs> OnSelectPathCode;
    }

    //...........................................................
    public class WorkplaceLocalService : IWorkplaceService
    {
        /// <summary>
        /// Each event keeps its handlers in its own delegate field. The Synchronized accessors lock
        /// the instance, so concurrent subscribe and unsubscribe calls cannot lose a handler in the
        /// += and -= read-modify-write.
        /// </summary>
        private EventHandler<ExternalDataEventArgs> fOnAccept;
        public event EventHandler<ExternalDataEventArgs> OnAccept
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fOnAccept += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fOnAccept -= value;
            }
        }

        private EventHandler<UserIdDataEventArgs> fOnReject;
        public event EventHandler<UserIdDataEventArgs> OnReject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fOnReject += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fOnReject -= value;
            }
        }

        private EventHandler<ExternalDataEventArgs> fOnTimeout;
        public event EventHandler<ExternalDataEventArgs> OnTimeout
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fOnTimeout += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fOnTimeout -= value;
            }
        }

        private EventHandler<UserIdDataEventArgs> fOnForward;
        public event EventHandler<UserIdDataEventArgs> OnForward
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fOnForward += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fOnForward -= value;
            }
        }

        private EventHandler<ExternalDataEventArgs> fOnEndOfProcess;
        public event EventHandler<ExternalDataEventArgs> OnEndOfProcess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fOnEndOfProcess += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fOnEndOfProcess -= value;
            }
        }

        private EventHandler<PathCodeEventArgs> fOnSelectPathCode;
        public event EventHandler<PathCodeEventArgs> OnSelectPathCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fOnSelectPathCode += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fOnSelectPathCode -= value;
            }
        }

        #region Parameter method implementations
        /// <summary>
        /// Raises OnAccept for the given instance, and does nothing if no handler is subscribed.
        /// The sender is null, so handlers identify the workflow only through InstanceId.
        /// </summary>
        public void Accept(Guid instanceId)
        {
            if (this.fOnAccept != null)
                this.fOnAccept(null, new ExternalDataEventArgs(instanceId));
        }

        /// <summary>
        /// For example, Reject(id, 42) raises OnReject with UserIdDataEventArgs whose InstanceId is
        /// id and UserId is 42.
        /// </summary>
        public void Reject(Guid instanceId, int userId)
        {
            if (this.fOnReject != null)
                this.fOnReject(null, new UserIdDataEventArgs(instanceId, userId));
        }

        /// <summary>
        /// Raises OnTimeout; like Accept, it carries only the instance id.
        /// </summary>
        public void SetTimeOut(Guid instanceId)
        {
            if (this.fOnTimeout != null)
                this.fOnTimeout(null, new ExternalDataEventArgs(instanceId));
        }

        /// <summary>
        /// Same shape as Reject, but raises OnForward, so the user id reaches the handlers
        /// subscribed to forwarding.
        /// </summary>
        public void Forward(Guid instanceId, int userId)
        {
            if (this.fOnForward != null)
                this.fOnForward(null, new UserIdDataEventArgs(instanceId, userId));
        }

        /// <summary>
        /// Raises OnEndOfProcess for the instance with no user data attached.
        /// </summary>
        public void SetEndOfProcess(Guid instanceId)
        {
            if (this.fOnEndOfProcess != null)
                this.fOnEndOfProcess(null, new ExternalDataEventArgs(instanceId));
        }

        /// <summary>
        /// The path code is passed through as given, null or empty included; no check is made here.
        /// </summary>
        public void SelectPathCode(Guid instanceId, String pathCode)
        {
            if (this.fOnSelectPathCode != null)
                this.fOnSelectPathCode(null, new PathCodeEventArgs(instanceId, pathCode));
        }
        #endregion

    } //--------------- WorkplaceLocalService ------------------

    #region UserIdDataEventArgs
    /// <summary>
    /// Serializable because the workflow runtime requires the event args it queues for an instance
    /// to be serializable.
    /// </summary>
    [Serializable]
    public class UserIdDataEventArgs : ExternalDataEventArgs
    {
        private int fUserId;
        public UserIdDataEventArgs(Guid instanceId, int userId)
            : base(instanceId)
        {
            fUserId = userId;
        }

        public int UserId
        {
            get { return fUserId; }
        }
    } //--------------- UserIdDataEventArgs ------------------

    /// <summary>
    /// Carries a path code string alongside the instance id held by the base class.
    /// </summary>
    [Serializable]
    public class PathCodeEventArgs : ExternalDataEventArgs
    {
        private String fPathCode;
        public PathCodeEventArgs(Guid instanceId, String pathCode)
            : base(instanceId)
        {
            fPathCode = pathCode;
        }

        public String PathCode
        {
            get { return fPathCode; }
        }
    } //----------------PathCodeEventArgs--------------
    #endregion
}
