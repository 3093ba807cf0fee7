/*
 * Runs one data-manager operation against the root workflow. DoExecute is called from
 * RCActivity.Execute before the base execution. It finds the root activity, checks that its type
 * derives from DataManagerSequentialWF, and dispatches on this activity's DMMethod to DeleteDAL,
 * InsertDAL or UpdateDAL. Nothing in this class chooses the method itself: it comes from the
 * DMMethod property, which designers such as SelectDMLExecution set per instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using Dorlevel.Core;
using Dorlevel.Database;
namespace Dorlevel.Workflow.Activities
{
  /// <summary>
  /// Execute DM InsertData, Update Data or permenently delete data
  /// </summary>
  [ToolboxItem(typeof(ActivityToolboxItem))]
  [Designer(typeof(WFDBDesigner), typeof(IDesigner))]
  [RCDesc(0, "Data manager (DM) insert, update, delete execution")]
  [Category("Dorlevel")]
  public class DMLExecute:RCActivity
  {
     public DMLExecute()
     {
        Description = "Execute Data Modification Language operations (Insert, Update, Delete)";
     }

     /// <summary>
        /// Activity dependency property. Do not remove !!
        /// </summary>
        private static DependencyProperty DMMethodProperty = DependencyProperty.Register("DMMethod", typeof(DMMethodType), typeof(DMLExecute));

        /// <summary>
        /// Dependency property description
        /// </summary>
        [DefaultValue(DMMethodType.Insert)]
        [Browsable(true)]
        [Description("Choose data manager method (Insert, Update, Delete)")]
        [DorlevelCategory]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DMMethodType DMMethod
        {
            // The stored value is boxed, so it is unboxed back to the enum here.
            get { return (DMMethodType)GetValue(DMMethodProperty); }
            set { SetValue(DMMethodProperty, value);}
        }

     /// <summary>
     /// The switch reads this activity's own `DMMethod`
     /// property.
     /// </summary>
     protected override void DoExecute(ActivityExecutionContext executionContext)
     {
        Activity rootActivity = RCWFCoreLib.GetRootActivity(this);
        // IsSubclassOf is false for the type itself, so a root whose type is exactly
        // DataManagerSequentialWF does not pass; only derived types such as StandardDMLWF do.
        if(!rootActivity.GetType().IsSubclassOf(typeof(DataManagerSequentialWF)))
           RCCoreLib.RaiseErr(this, typeof(RCException<DMLExecute>), "Invalid workflow document for this object");

        DataManagerSequentialWF dmWF = rootActivity as DataManagerSequentialWF;

        // Each of the three members maps to exactly one DAL call on the root workflow.
        switch (DMMethod)
        {
           case DMMethodType.Delete:
              dmWF.DeleteDAL();
              break;
           case DMMethodType.Insert:
              dmWF.InsertDAL();
              break;
           case DMMethodType.Update:
              dmWF.UpdateDAL();
              break;
           default:
              // Any DMMethod value other than Delete, Insert or Update ends execution with
              // NotSupportedException.
              throw new NotSupportedException();              
        }
     }
   }
}
