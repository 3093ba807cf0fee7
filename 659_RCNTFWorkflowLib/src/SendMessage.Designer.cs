using System;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using Dorlevel.Workflow.Activities;

namespace RCNTFWorkflowLib
{
    partial class SendMessage: Dorlevel.Workflow.RCSequentialWorkflowActivity
    {
        #region Designer generated code
    
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind2 = new System.Workflow.ComponentModel.ActivityBind();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreferenceExpression2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            this.TermRecipientValidation = new System.Workflow.ComponentModel.TerminateActivity();
            this.SendMsgsToRecipients = new RCCodeExecute();
            this.ifRecipientsNOTOk = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifRecipientsOK = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseValidateRecipients = new System.Workflow.Activities.IfElseActivity();
            this.ValidateRecipientsExecute = new RCCodeExecute();
            // 
            // TermRecipientValidation
            // 
            activitybind2.Name = "SendMessage";
            activitybind2.Path = "ErrorMsg";
            this.TermRecipientValidation.Name = "TermRecipientValidation";
            this.TermRecipientValidation.SetBinding(System.Workflow.ComponentModel.TerminateActivity.ErrorProperty, ((System.Workflow.ComponentModel.ActivityBind)(activitybind2)));
            // 
            // SendMsgsToRecipients
            // 
            this.SendMsgsToRecipients.Name = "SendMsgsToRecipients";
            this.SendMsgsToRecipients.OnExecute += new System.EventHandler(this.SendMsgsToRecipients_Execute);
            // 
            // ifRecipientsNOTOk
            // 
            this.ifRecipientsNOTOk.Activities.Add(this.TermRecipientValidation);
            ruleconditionreferenceExpression2.ConditionName = "RecipientsNOTValidated";
            this.ifRecipientsNOTOk.Condition = ruleconditionreferenceExpression2;
            this.ifRecipientsNOTOk.Name = "ifRecipientsNOTOk";
            // 
            // ifRecipientsOK
            // 
            this.ifRecipientsOK.Activities.Add(this.SendMsgsToRecipients);
            ruleconditionreference1.ConditionName = "RecipientsValidated";
            this.ifRecipientsOK.Condition = ruleconditionreference1;
            this.ifRecipientsOK.Name = "ifRecipientsOK";
            // 
            // ifElseValidateRecipients
            // 
            this.ifElseValidateRecipients.Activities.Add(this.ifRecipientsOK);
            this.ifElseValidateRecipients.Activities.Add(this.ifRecipientsNOTOk);
            this.ifElseValidateRecipients.Name = "ifElseValidateRecipients";
            // 
            // ValidateRecipientsExecute
            // 
            this.ValidateRecipientsExecute.Name = "ValidateRecipientsExecute";
            this.ValidateRecipientsExecute.OnExecute += new System.EventHandler(this.ValidateRecipients_Execute);
            // 
            // SendMessage
            // 
            this.Activities.Add(this.ValidateRecipientsExecute);
            this.Activities.Add(this.ifElseValidateRecipients);
            this.Name = "SendMessage";
            this.CanModifyActivities = false;

        }

        #endregion

        private RCCodeExecute SendMsgsToRecipients;
        private TerminateActivity TermRecipientValidation;
        private IfElseBranchActivity ifRecipientsNOTOk;
        private IfElseBranchActivity ifRecipientsOK;
        private IfElseActivity ifElseValidateRecipients;
        private RCCodeExecute ValidateRecipientsExecute;
    }
}
