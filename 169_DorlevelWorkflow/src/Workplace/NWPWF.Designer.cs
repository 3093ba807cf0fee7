namespace Dorlevel.Workflow.Workplace {
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;
    using Dorlevel.DM.Workplace;
    using Dorlevel.DAL.Workplace;
    using Dorlevel.DAL.Common;
    using Dorlevel.Core;
    
    public sealed partial class NWPWF : Dorlevel.Workflow.RCStateMachineWorkflowActivity {
        
        private System.Workflow.Activities.StateFinalizationActivity stateFinalForNWPWF;
        private Dorlevel.Workflow.Activities.RCCodeExecute clearNWPConfig;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal9;
        private Dorlevel.Workflow.Activities.RCCodeExecute saveNWPConfig;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal8;
        private System.Workflow.Activities.StateInitializationActivity stateInitForNWPWF;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal2;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal3;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal4;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal7;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal6;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal5;
        private Dorlevel.Workflow.Activities.ActivateRCGlobal activateRCGlobal1;
        private System.Workflow.Activities.SetStateActivity setStateNWPWF2;
        private System.Workflow.Activities.HandleExternalEventActivity handleSelectPath;
        private Dorlevel.Workflow.Activities.RCCodeExecute setSelectedPathCode;
        private System.Workflow.Activities.EventDrivenActivity eventSelectPath;
        /// <summary>
        /// Entered only when SetPathCode is true. It waits for OnSelectPathCode, then moves to
        /// NWPWFInitialState.
        /// </summary>
        private System.Workflow.Activities.StateActivity SelectPathState;
        private System.Workflow.Activities.IfElseBranchActivity elseSetNWPWFState;
        private System.Workflow.Activities.IfElseBranchActivity thenSetSelectPathState;
        private System.Workflow.Activities.IfElseActivity ifPathIsNotDefined;
        private System.Workflow.Activities.SetStateActivity setStateSelectPath;
        private System.Workflow.Activities.IfElseBranchActivity approvementIsNotOK;
        private System.Workflow.Activities.IfElseBranchActivity approvementIsOK;
        /// <summary>
        /// After end-of-process, the rule condition shouldIGo selects FinalState. Otherwise
        /// terminateApprovement ends the instance with the rejection error.
        /// </summary>
        private System.Workflow.Activities.IfElseActivity ifApprovementOK;
        private System.Workflow.ComponentModel.TerminateActivity terminateApprovement;
        private Dorlevel.Workflow.Workplace.SaveUserState saveUserState4;
        private Dorlevel.Workflow.Activities.RCCodeExecute delegatePriorUser;
        private Dorlevel.Workflow.Workplace.SaveUserState saveUserState3;
        private Dorlevel.Workflow.Workplace.SaveUserState saveUserState2;
        private Dorlevel.Workflow.Activities.RCCodeExecute delegateNextUser;
        private Dorlevel.Workflow.Workplace.SaveUserState saveUserState1;
        private Dorlevel.Workflow.Activities.RCCodeExecute delegateTimeoutUser;
        private System.Workflow.Activities.EventDrivenActivity eventForward;
        private System.Workflow.Activities.EventDrivenActivity eventTimeOut;
        private System.Workflow.Activities.EventDrivenActivity eventReject;
        private System.Workflow.Activities.EventDrivenActivity eventAccept;
        private System.Workflow.Activities.SetStateActivity setStateNWP;
        private System.Workflow.Activities.StateInitializationActivity stateInit;
        /// <summary>
        /// CompletedStateName, so reaching this state completes the instance.
        /// </summary>
        private System.Workflow.Activities.StateActivity FinalState;
        /// <summary>
        /// Start state (InitialStateName). Its initialization creates the master and config rows,
        /// then routes on SetPathCode.
        /// </summary>
        private System.Workflow.Activities.StateActivity InitState;
        private System.Workflow.Activities.EventDrivenActivity eventEOP;
        private System.Workflow.Activities.SetStateActivity setStateActivity1;
        private Dorlevel.Workflow.Activities.RCCodeExecute keepInHibernate;
        private System.Workflow.Activities.HandleExternalEventActivity handleEOP;
        private System.Workflow.Activities.HandleExternalEventActivity handleForward;
        private System.Workflow.Activities.HandleExternalEventActivity handleTimeout;
        private System.Workflow.Activities.HandleExternalEventActivity handleReject;
        private System.Workflow.Activities.HandleExternalEventActivity handleAccept;
        private Dorlevel.Workflow.Activities.RCCodeExecute clearHibernate;
        /// <summary>
        /// Working state. Timeout, accept, forward and reject run their steps and stay here, so
        /// entry and exit actions do not repeat. Only end-of-process leaves it. Entry saves the
        /// path configuration and exit clears it.
        /// </summary>
        private System.Workflow.Activities.StateActivity NWPWFInitialState;
        
        #region Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            System.Workflow.Activities.Rules.RuleConditionReference ifelsecondition3 = new System.Workflow.Activities.Rules.RuleConditionReference();
            this.setStateNWP = new System.Workflow.Activities.SetStateActivity();
            this.setStateSelectPath = new System.Workflow.Activities.SetStateActivity();
            this.terminateApprovement = new System.Workflow.ComponentModel.TerminateActivity();
            this.setStateActivity1 = new System.Workflow.Activities.SetStateActivity();
            this.elseSetNWPWFState = new System.Workflow.Activities.IfElseBranchActivity();
            this.thenSetSelectPathState = new System.Workflow.Activities.IfElseBranchActivity();
            this.approvementIsNotOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.approvementIsOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.setStateNWPWF2 = new System.Workflow.Activities.SetStateActivity();
            this.setSelectedPathCode = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.ifPathIsNotDefined = new System.Workflow.Activities.IfElseActivity();
            this.keepInHibernate = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.clearNWPConfig = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.saveNWPConfig = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.ifApprovementOK = new System.Workflow.Activities.IfElseActivity();
            this.clearHibernate = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.saveUserState4 = new Dorlevel.Workflow.Workplace.SaveUserState();
            this.delegatePriorUser = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.saveUserState3 = new Dorlevel.Workflow.Workplace.SaveUserState();
            this.saveUserState2 = new Dorlevel.Workflow.Workplace.SaveUserState();
            this.delegateNextUser = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.saveUserState1 = new Dorlevel.Workflow.Workplace.SaveUserState();
            this.delegateTimeoutUser = new Dorlevel.Workflow.Activities.RCCodeExecute();
            this.activateRCGlobal2 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.handleSelectPath = new System.Workflow.Activities.HandleExternalEventActivity();
            this.activateRCGlobal1 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.activateRCGlobal9 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.activateRCGlobal8 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.activateRCGlobal7 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.handleEOP = new System.Workflow.Activities.HandleExternalEventActivity();
            this.activateRCGlobal6 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.handleReject = new System.Workflow.Activities.HandleExternalEventActivity();
            this.activateRCGlobal5 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.handleForward = new System.Workflow.Activities.HandleExternalEventActivity();
            this.activateRCGlobal4 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.handleAccept = new System.Workflow.Activities.HandleExternalEventActivity();
            this.activateRCGlobal3 = new Dorlevel.Workflow.Activities.ActivateRCGlobal();
            this.handleTimeout = new System.Workflow.Activities.HandleExternalEventActivity();
            this.eventSelectPath = new System.Workflow.Activities.EventDrivenActivity();
            this.stateInit = new System.Workflow.Activities.StateInitializationActivity();
            this.stateFinalForNWPWF = new System.Workflow.Activities.StateFinalizationActivity();
            this.stateInitForNWPWF = new System.Workflow.Activities.StateInitializationActivity();
            this.eventEOP = new System.Workflow.Activities.EventDrivenActivity();
            this.eventReject = new System.Workflow.Activities.EventDrivenActivity();
            this.eventForward = new System.Workflow.Activities.EventDrivenActivity();
            this.eventAccept = new System.Workflow.Activities.EventDrivenActivity();
            this.eventTimeOut = new System.Workflow.Activities.EventDrivenActivity();
            this.SelectPathState = new System.Workflow.Activities.StateActivity();
            this.FinalState = new System.Workflow.Activities.StateActivity();
            this.InitState = new System.Workflow.Activities.StateActivity();
            this.NWPWFInitialState = new System.Workflow.Activities.StateActivity();
            // 
            // setStateNWP
            // 
            this.setStateNWP.Name = "setStateNWP";
            this.setStateNWP.TargetStateName = "NWPWFInitialState";
            // 
            // setStateSelectPath
            // 
            this.setStateSelectPath.Name = "setStateSelectPath";
            this.setStateSelectPath.TargetStateName = "SelectPathState";
            // 
            // terminateApprovement
            // 
            this.terminateApprovement.Error = "Workplace approvement process has just been rejected";
            this.terminateApprovement.Name = "terminateApprovement";
            // 
            // setStateActivity1
            // 
            this.setStateActivity1.Name = "setStateActivity1";
            this.setStateActivity1.TargetStateName = "FinalState";
            // 
            // elseSetNWPWFState
            // 
            this.elseSetNWPWFState.Activities.Add(this.setStateNWP);
            this.elseSetNWPWFState.Name = "elseSetNWPWFState";
            // 
            // thenSetSelectPathState
            // 
            this.thenSetSelectPathState.Activities.Add(this.setStateSelectPath);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.conditionOfSetSelectPathState);
            this.thenSetSelectPathState.Condition = codecondition1;
            this.thenSetSelectPathState.Name = "thenSetSelectPathState";
            // 
            // approvementIsNotOK
            // 
            this.approvementIsNotOK.Activities.Add(this.terminateApprovement);
            this.approvementIsNotOK.Name = "approvementIsNotOK";
            // 
            // approvementIsOK
            // 
            this.approvementIsOK.Activities.Add(this.setStateActivity1);
            ifelsecondition3.ConditionName = "shouldIGo";
            this.approvementIsOK.Condition = ifelsecondition3;
            this.approvementIsOK.Name = "approvementIsOK";
            // 
            // setStateNWPWF2
            // 
            this.setStateNWPWF2.Name = "setStateNWPWF2";
            this.setStateNWPWF2.TargetStateName = "NWPWFInitialState";
            // 
            // setSelectedPathCode
            // 
            this.setSelectedPathCode.Name = "setSelectedPathCode";
            this.setSelectedPathCode.OnExecute += new System.EventHandler(this.setSelectedPathCode_OnExecute);
            // 
            // ifPathIsNotDefined
            // 
            this.ifPathIsNotDefined.Activities.Add(this.thenSetSelectPathState);
            this.ifPathIsNotDefined.Activities.Add(this.elseSetNWPWFState);
            this.ifPathIsNotDefined.Name = "ifPathIsNotDefined";
            // 
            // keepInHibernate
            // 
            this.keepInHibernate.Description = "Save information on hibernate table";
            this.keepInHibernate.Name = "keepInHibernate";
            this.keepInHibernate.OnExecute += new System.EventHandler(this.keepInHibernate_OnExecute);
            // 
            // clearNWPConfig
            // 
            this.clearNWPConfig.Description = "Clear configuration table";
            this.clearNWPConfig.Name = "clearNWPConfig";
            this.clearNWPConfig.OnExecute += new System.EventHandler(this.clearNWPConfig_OnExecute);
            // 
            // saveNWPConfig
            // 
            this.saveNWPConfig.Description = "Save NWP configuration";
            this.saveNWPConfig.Name = "saveNWPConfig";
            this.saveNWPConfig.OnExecute += new System.EventHandler(this.saveNWPConfig_OnExecute);
            // 
            // ifApprovementOK
            // 
            this.ifApprovementOK.Activities.Add(this.approvementIsOK);
            this.ifApprovementOK.Activities.Add(this.approvementIsNotOK);
            this.ifApprovementOK.Name = "ifApprovementOK";
            // 
            // clearHibernate
            // 
            this.clearHibernate.Description = "clear hibernate information";
            this.clearHibernate.Name = "clearHibernate";
            this.clearHibernate.OnExecute += new System.EventHandler(this.clearHibernate_OnExecute);
            // 
            // saveUserState4
            // 
            this.saveUserState4.Description = "Save workplace current state for active workflow document user id property";
            this.saveUserState4.Name = "saveUserState4";
            this.saveUserState4.OldUserState = Dorlevel.DAL.Workplace.NWPState.Rejected;
            // 
            // delegatePriorUser
            // 
            this.delegatePriorUser.Name = "delegatePriorUser";
            this.delegatePriorUser.OnExecute += new System.EventHandler(this.delegatePriorUser_OnExecute);
            // 
            // saveUserState3
            // 
            this.saveUserState3.Description = "Save workplace current state for active workflow document user id property";
            this.saveUserState3.Name = "saveUserState3";
            this.saveUserState3.OldUserState = Dorlevel.DAL.Workplace.NWPState.Forwarded;
            // 
            // saveUserState2
            // 
            this.saveUserState2.Description = "Save workplace current state for active workflow document user id property";
            this.saveUserState2.Name = "saveUserState2";
            this.saveUserState2.OldUserState = Dorlevel.DAL.Workplace.NWPState.Accepted;
            // 
            // delegateNextUser
            // 
            this.delegateNextUser.Name = "delegateNextUser";
            this.delegateNextUser.OnExecute += new System.EventHandler(this.delegateNextUser_OnExecute);
            // 
            // saveUserState1
            // 
            this.saveUserState1.Description = "Save workplace current state for active workflow document user id property";
            this.saveUserState1.Name = "saveUserState1";
            this.saveUserState1.OldUserState = Dorlevel.DAL.Workplace.NWPState.TimedOut;
            // 
            // delegateTimeoutUser
            // 
            this.delegateTimeoutUser.Description = "delegate job to new user id who is defined for timeout";
            this.delegateTimeoutUser.Name = "delegateTimeoutUser";
            this.delegateTimeoutUser.OnExecute += new System.EventHandler(this.delegateTimeoutUser_OnExecute);
            // 
            // activateRCGlobal2
            // 
            this.activateRCGlobal2.Activities.Add(this.setSelectedPathCode);
            this.activateRCGlobal2.Activities.Add(this.setStateNWPWF2);
            this.activateRCGlobal2.Description = "Activate RedCode package global context area";
            this.activateRCGlobal2.Name = "activateRCGlobal2";
            // 
            // handleSelectPath
            // 
            this.handleSelectPath.EventName = "OnSelectPathCode";
            this.handleSelectPath.InterfaceType = typeof(Dorlevel.Workflow.Workplace.IWorkplaceService);
            this.handleSelectPath.Name = "handleSelectPath";
            // 
            // activateRCGlobal1
            // 
            this.activateRCGlobal1.Activities.Add(this.keepInHibernate);
            this.activateRCGlobal1.Activities.Add(this.ifPathIsNotDefined);
            this.activateRCGlobal1.Description = "Activate RedCode package global context area";
            this.activateRCGlobal1.Name = "activateRCGlobal1";
            // 
            // activateRCGlobal9
            // 
            this.activateRCGlobal9.Activities.Add(this.clearNWPConfig);
            this.activateRCGlobal9.Description = "Activate RedCode package global context area";
            this.activateRCGlobal9.Name = "activateRCGlobal9";
            // 
            // activateRCGlobal8
            // 
            this.activateRCGlobal8.Activities.Add(this.saveNWPConfig);
            this.activateRCGlobal8.Description = "Activate RedCode package global context area";
            this.activateRCGlobal8.Name = "activateRCGlobal8";
            // 
            // activateRCGlobal7
            // 
            this.activateRCGlobal7.Activities.Add(this.clearHibernate);
            this.activateRCGlobal7.Activities.Add(this.ifApprovementOK);
            this.activateRCGlobal7.Description = "Activate RedCode package global context area";
            this.activateRCGlobal7.Name = "activateRCGlobal7";
            // 
            // handleEOP
            // 
            this.handleEOP.EventName = "OnEndOfProcess";
            this.handleEOP.InterfaceType = typeof(Dorlevel.Workflow.Workplace.IWorkplaceService);
            this.handleEOP.Name = "handleEOP";
            // 
            // activateRCGlobal6
            // 
            this.activateRCGlobal6.Activities.Add(this.delegatePriorUser);
            this.activateRCGlobal6.Activities.Add(this.saveUserState4);
            this.activateRCGlobal6.Description = "Activate RedCode package global context area";
            this.activateRCGlobal6.Name = "activateRCGlobal6";
            // 
            // handleReject
            // 
            this.handleReject.EventName = "OnReject";
            this.handleReject.InterfaceType = typeof(Dorlevel.Workflow.Workplace.IWorkplaceService);
            this.handleReject.Name = "handleReject";
            // 
            // activateRCGlobal5
            // 
            this.activateRCGlobal5.Activities.Add(this.saveUserState3);
            this.activateRCGlobal5.Description = "Activate RedCode package global context area";
            this.activateRCGlobal5.Name = "activateRCGlobal5";
            // 
            // handleForward
            // 
            this.handleForward.EventName = "OnForward";
            this.handleForward.InterfaceType = typeof(Dorlevel.Workflow.Workplace.IWorkplaceService);
            this.handleForward.Name = "handleForward";
            this.handleForward.Invoked += new System.EventHandler<System.Workflow.Activities.ExternalDataEventArgs>(this.handleForward_Invoked);
            // 
            // activateRCGlobal4
            // 
            this.activateRCGlobal4.Activities.Add(this.delegateNextUser);
            this.activateRCGlobal4.Activities.Add(this.saveUserState2);
            this.activateRCGlobal4.Description = "Activate RedCode package global context area";
            this.activateRCGlobal4.Name = "activateRCGlobal4";
            // 
            // handleAccept
            // 
            this.handleAccept.EventName = "OnAccept";
            this.handleAccept.InterfaceType = typeof(Dorlevel.Workflow.Workplace.IWorkplaceService);
            this.handleAccept.Name = "handleAccept";
            // 
            // activateRCGlobal3
            // 
            this.activateRCGlobal3.Activities.Add(this.delegateTimeoutUser);
            this.activateRCGlobal3.Activities.Add(this.saveUserState1);
            this.activateRCGlobal3.Description = "Activate RedCode package global context area";
            this.activateRCGlobal3.Name = "activateRCGlobal3";
            // 
            // handleTimeout
            // 
            this.handleTimeout.EventName = "OnTimeout";
            this.handleTimeout.InterfaceType = typeof(Dorlevel.Workflow.Workplace.IWorkplaceService);
            this.handleTimeout.Name = "handleTimeout";
            // 
            // eventSelectPath
            // 
            this.eventSelectPath.Activities.Add(this.handleSelectPath);
            this.eventSelectPath.Activities.Add(this.activateRCGlobal2);
            this.eventSelectPath.Name = "eventSelectPath";
            // 
            // stateInit
            // 
            this.stateInit.Activities.Add(this.activateRCGlobal1);
            this.stateInit.Name = "stateInit";
            // 
            // stateFinalForNWPWF
            // 
            this.stateFinalForNWPWF.Activities.Add(this.activateRCGlobal9);
            this.stateFinalForNWPWF.Name = "stateFinalForNWPWF";
            // 
            // stateInitForNWPWF
            // 
            this.stateInitForNWPWF.Activities.Add(this.activateRCGlobal8);
            this.stateInitForNWPWF.Name = "stateInitForNWPWF";
            // 
            // eventEOP
            // 
            this.eventEOP.Activities.Add(this.handleEOP);
            this.eventEOP.Activities.Add(this.activateRCGlobal7);
            this.eventEOP.Description = "End of process";
            this.eventEOP.Name = "eventEOP";
            // 
            // eventReject
            // 
            this.eventReject.Activities.Add(this.handleReject);
            this.eventReject.Activities.Add(this.activateRCGlobal6);
            this.eventReject.Name = "eventReject";
            // 
            // eventForward
            // 
            this.eventForward.Activities.Add(this.handleForward);
            this.eventForward.Activities.Add(this.activateRCGlobal5);
            this.eventForward.Name = "eventForward";
            // 
            // eventAccept
            // 
            this.eventAccept.Activities.Add(this.handleAccept);
            this.eventAccept.Activities.Add(this.activateRCGlobal4);
            this.eventAccept.Name = "eventAccept";
            // 
            // eventTimeOut
            // 
            this.eventTimeOut.Activities.Add(this.handleTimeout);
            this.eventTimeOut.Activities.Add(this.activateRCGlobal3);
            this.eventTimeOut.Name = "eventTimeOut";
            // 
            // SelectPathState
            // 
            this.SelectPathState.Activities.Add(this.eventSelectPath);
            this.SelectPathState.Name = "SelectPathState";
            // 
            // FinalState
            // 
            this.FinalState.Name = "FinalState";
            // 
            // InitState
            // 
            this.InitState.Activities.Add(this.stateInit);
            this.InitState.Name = "InitState";
            // 
            // NWPWFInitialState
            // 
            this.NWPWFInitialState.Activities.Add(this.eventTimeOut);
            this.NWPWFInitialState.Activities.Add(this.eventAccept);
            this.NWPWFInitialState.Activities.Add(this.eventForward);
            this.NWPWFInitialState.Activities.Add(this.eventReject);
            this.NWPWFInitialState.Activities.Add(this.eventEOP);
            this.NWPWFInitialState.Activities.Add(this.stateInitForNWPWF);
            this.NWPWFInitialState.Activities.Add(this.stateFinalForNWPWF);
            this.NWPWFInitialState.Name = "NWPWFInitialState";
            // 
            // NWPWF
            // 
            this.Activities.Add(this.NWPWFInitialState);
            this.Activities.Add(this.InitState);
            this.Activities.Add(this.FinalState);
            this.Activities.Add(this.SelectPathState);
            this.CompletedStateName = "FinalState";
            this.DynamicUpdateCondition = null;
            this.InitialStateName = "InitState";
            this.Name = "NWPWF";
            this.ThreadLogonDetail = null;
            this.CanModifyActivities = false;

        }

        #endregion
    }
}
