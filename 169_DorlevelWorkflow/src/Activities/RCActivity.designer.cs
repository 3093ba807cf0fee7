using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;
namespace Dorlevel.Workflow.Activities
{
   public abstract class RCActivity : Activity
   {
      protected abstract void DoExecute(ActivityExecutionContext executionContext);
      protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
      {
         DoExecute(executionContext);
         return base.Execute(executionContext);
      }
   }   
}
