/*
 * Chooses insert, update or delete at run time. An if/else holds three branches, each containing a
 * DMLExecute set for that operation. Each branch is guarded by a code condition that compares the
 * root DataManagerSequentialWF's DMMethod with its own operation. Branches are tested in the order
 * insert, update, delete, and the first true one runs; if none matches, nothing runs.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.Activities.Rules;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Activities;
using Dorlevel.Core;
namespace Dorlevel.Workflow.Activities
{
    /// <summary>
    /// Execute (InsertData, Update , Delete ) by input parameter in workflow designer
    /// </summary>
    public class SelectDMLExecution:SequenceActivity
    {
        private DMLExecute DeleteData;
        private DMLExecute UpdateData;
        private DMLExecute InsertData;
        private IfElseBranchActivity updateBranch;
        private IfElseBranchActivity insertBranch;
        private IfElseBranchActivity deleteBranch;
        private IfElseActivity selectDMLOperation;

        private DataManagerSequentialWF DMWfDoc
        {
            // Yields null when the root is of another type; the three conditions below read
            // DMMethod without checking for that.
            get { return RCWFCoreLib.GetRootActivity(this) as DataManagerSequentialWF ; }
        }


        public SelectDMLExecution()
        {
           InitializeComponent();
        }

        private void insertCondition(object sender, ConditionalEventArgs e)
        {
            // For example, a root DMMethod of Update makes this false and the update condition
            // true, so only UpdateData runs.
            e.Result = DMWfDoc.DMMethod.Equals(DMMethodType.Insert);
        }

        private void updateCondition(object sender, ConditionalEventArgs e)
        {
            e.Result = DMWfDoc.DMMethod.Equals(DMMethodType.Update);
        }

        private void deleteCondition(object sender, ConditionalEventArgs e)
        {
            e.Result = DMWfDoc.DMMethod.Equals(DMMethodType.Delete);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            CodeCondition deleteCodeCondition = new CodeCondition();
            CodeCondition updateCodeCondition = new CodeCondition();
            CodeCondition insertCodeCondition = new CodeCondition();
            this.DeleteData = new DMLExecute();
            this.UpdateData = new DMLExecute();
            this.InsertData = new DMLExecute();
            this.deleteBranch = new IfElseBranchActivity();
            this.updateBranch = new IfElseBranchActivity();
            this.insertBranch = new IfElseBranchActivity();
            this.selectDMLOperation = new IfElseActivity();
            // DeleteData
            this.DeleteData.Description = "Delete active DAL object";
            this.DeleteData.DMMethod = DMMethodType.Delete;
            this.DeleteData.Name = "DeleteData";
            // UpdateData
            this.UpdateData.Description = "Update active DAL object";
            this.UpdateData.DMMethod = DMMethodType.Update;
            this.UpdateData.Name = "UpdateData";
            // InsertData
            this.InsertData.Description = "Insert active DAL object";
            this.InsertData.Name = "InsertData";
            // deleteBranch
            this.deleteBranch.Activities.Add(this.DeleteData);
            deleteCodeCondition.Condition += new EventHandler<ConditionalEventArgs>(this.deleteCondition);
            this.deleteBranch.Condition = deleteCodeCondition;
            this.deleteBranch.Name = "deleteBranch";
            // updateBranch
            this.updateBranch.Activities.Add(this.UpdateData);
            updateCodeCondition.Condition += new EventHandler<ConditionalEventArgs>(this.updateCondition);
            this.updateBranch.Condition = updateCodeCondition;
            this.updateBranch.Name = "updateBranch";
            // insertBranch
            this.insertBranch.Activities.Add(this.InsertData);
            insertCodeCondition.Condition += new EventHandler<ConditionalEventArgs>(this.insertCondition);
            this.insertBranch.Condition = insertCodeCondition;
            this.insertBranch.Name = "insertBranch";
            // selectDMLOperation
            this.selectDMLOperation.Activities.Add(this.insertBranch);
            this.selectDMLOperation.Activities.Add(this.updateBranch);
            this.selectDMLOperation.Activities.Add(this.deleteBranch);
            this.selectDMLOperation.Name = "selectDMLOperation";
            // SelectDMLExecution
            this.Activities.Add(this.selectDMLOperation);
            this.Description = "Execute Insert, Update or Delete activity by input parameter";
            this.Name = "SelectDMLExecution";
            this.CanModifyActivities = false;
        }

     }//End Class
}//End Namespace
