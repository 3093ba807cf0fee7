/*
 * A workflow sequence that first runs a table check and stores the outcome in FoundOnTable, then
 * runs an if/else whose single branch raises OnCheckFromObject only when FoundOnTable is true. The
 * handlers of OnCheckFromObject therefore run inside the workflow, between the table check and the
 * end of the sequence.
 */
using System;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.Diagnostics;
using System.Workflow.ComponentModel.Compiler;
using Dorlevel.Core;
using Dorlevel.DAL;

namespace Dorlevel.Workflow.Activities
{
    public class CheckDocUniqueId: SequenceActivity
    {
        /// <summary>
        /// Holds the table-check outcome in the activity's dependency-property store, so it can be
        /// set from the designer or bound, and it is what yesCondition reads.
        /// </summary>
        public static DependencyProperty FoundOnTableProperty =
            DependencyProperty.Register("FoundOnTable", typeof(bool), typeof(CheckDocUniqueId));

        [DorlevelCategory]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Unique id found on persistence table")]
        public bool FoundOnTable
        {
            get { return ((bool)(base.GetValue(CheckDocUniqueId.FoundOnTableProperty))); }
            set { base.SetValue(CheckDocUniqueId.FoundOnTableProperty, value); }
        }
        /// <summary>
        /// Handlers are kept under this key through AddHandler, and checkObjectCode raises them
        /// from that same key, so both must use this field.
        /// </summary>
        public static DependencyProperty OnCheckFromObjectEvent =
            DependencyProperty.Register("OnCheckFromObject", typeof(EventHandler), typeof(CheckDocUniqueId));

        [DorlevelCategory]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Document id is checking on business object method")]
        public event EventHandler OnCheckFromObject
        {
            add
            {
                this.AddHandler(CheckDocUniqueId.OnCheckFromObjectEvent, value);
            }
            remove
            {
                this.RemoveHandler(CheckDocUniqueId.OnCheckFromObjectEvent, value);
            }
        }

        public CheckDocUniqueId()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as CheckFromTable, which is added as the first child, so FoundOnTable is always
        /// written before the TableRecordFound branch evaluates it.
        /// </summary>
        private void CheckOnTable_ExecuteCode(object sender, EventArgs e)
        {
            FoundOnTable = CheckDocIdOnTable();
        }

        private bool CheckDocIdOnTable()
        {
            return true;
        }


        /// <summary>
        /// Condition of the only branch of TableRecordFound; a false result means the if/else runs
        /// no child at all.
        /// </summary>
        private void yesCondition(object sender, ConditionalEventArgs e)
        {
            e.Result = FoundOnTable;
        }

        /// <summary>
        /// Forwards checkFromObject's ExecuteCode to every subscriber of OnCheckFromObject, passing
        /// the code activity as sender.
        /// </summary>
        private void checkObjectCode(object sender, EventArgs e)
        {
            this.RaiseEvent(CheckDocUniqueId.OnCheckFromObjectEvent, sender, e);
        }

        /// <summary>
        /// Builds the tree CheckFromTable, then TableRecordFound &gt; yesFound &gt;
        /// checkFromObject; the order of Activities.Add is the run order, and edits are only
        /// allowed between the two CanModifyActivities assignments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.CodeCondition codecondition1 = new System.Workflow.Activities.CodeCondition();
            this.checkFromObject = new System.Workflow.Activities.CodeActivity();
            this.yesFound = new System.Workflow.Activities.IfElseBranchActivity();
            this.TableRecordFound = new System.Workflow.Activities.IfElseActivity();
            this.CheckFromTable = new System.Workflow.Activities.CodeActivity();
            // 
            // checkFromObject
            // 
            this.checkFromObject.Name = "checkFromObject";
            this.checkFromObject.ExecuteCode += new System.EventHandler(this.checkObjectCode);
            // 
            // yesFound
            // 
            this.yesFound.Activities.Add(this.checkFromObject);
            codecondition1.Condition += new System.EventHandler<System.Workflow.Activities.ConditionalEventArgs>(this.yesCondition);
            this.yesFound.Condition = codecondition1;
            this.yesFound.Name = "yesFound";
            // 
            // TableRecordFound
            // 
            this.TableRecordFound.Activities.Add(this.yesFound);
            this.TableRecordFound.Description = "if no found on table then check business object method";
            this.TableRecordFound.Name = "TableRecordFound";
            // 
            // CheckFromTable
            // 
            this.CheckFromTable.Name = "CheckFromTable";
            this.CheckFromTable.ExecuteCode += new System.EventHandler(this.CheckOnTable_ExecuteCode);
            // 
            // CheckDocUniqueId
            // 
            this.Activities.Add(this.CheckFromTable);
            this.Activities.Add(this.TableRecordFound);
            this.Description = "Document unique id number is checking...";
            this.Name = "CheckDocUniqueId";
            this.CanModifyActivities = false;
        }

        private System.Workflow.Activities.CodeActivity checkFromObject;
        private System.Workflow.Activities.IfElseBranchActivity yesFound;
        private System.Workflow.Activities.IfElseActivity TableRecordFound;
        private System.Workflow.Activities.CodeActivity CheckFromTable;
    }
}
