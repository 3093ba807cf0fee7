// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities), which no registry serves and whose
// assemblies Mono ships empty: only the members this project calls. The activities hold their settings; the
// stand-in runtime runs none of them (see WorkflowRuntime in Runtime.cs).
using System;
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
  public class SequenceActivity : CompositeActivity
  {
    public SequenceActivity() { }
    public SequenceActivity(string name) : base(name) { }

    protected virtual void OnSequenceComplete(ActivityExecutionContext executionContext) { }
  }

  public class SequentialWorkflowActivity : SequenceActivity
  {
    public SequentialWorkflowActivity() { }
    public SequentialWorkflowActivity(string name) : base(name) { }
  }

  public class StateActivity : CompositeActivity
  {
    public StateActivity() { }
    public StateActivity(string name) : base(name) { }
  }

  public class StateMachineWorkflowActivity : StateActivity
  {
    public string InitialStateName { get; set; }
    public string CompletedStateName { get; set; }
  }

  public sealed class StateInitializationActivity : SequenceActivity { }

  public sealed class StateFinalizationActivity : SequenceActivity { }

  public sealed class EventDrivenActivity : SequenceActivity { }

  public sealed class SetStateActivity : Activity
  {
    public string TargetStateName { get; set; }
  }

  public sealed class IfElseActivity : CompositeActivity { }

  public sealed class IfElseBranchActivity : SequenceActivity
  {
    public ActivityCondition Condition { get; set; }
  }

  public sealed class WhileActivity : CompositeActivity
  {
    public ActivityCondition Condition { get; set; }
  }

  public sealed class DelayActivity : Activity
  {
    public TimeSpan TimeoutDuration { get; set; }
  }

  public sealed class CodeActivity : Activity
  {
    /// <summary>
    /// This stub never raises ExecuteCode. The real CodeActivity raises it each time the activity
    /// executes.
    /// </summary>
    public event EventHandler ExecuteCode;

    public CodeActivity() { }
    public CodeActivity(string name) : base(name) { }
  }

  public sealed class ConditionalEventArgs : EventArgs
  {
    public bool Result { get; set; }
  }

  /// <summary>Evaluates by raising Condition: the handler sets the result.</summary>
  public sealed class CodeCondition : ActivityCondition
  {
    public event EventHandler<ConditionalEventArgs> Condition;

    public override bool Evaluate(Activity activity, IServiceProvider provider)
    {
      ConditionalEventArgs e = new ConditionalEventArgs();
      if (Condition != null)
        Condition(activity, e);
      return e.Result;
    }
  }

  [Serializable]
  public class ExternalDataEventArgs : EventArgs
  {
    public ExternalDataEventArgs(Guid instanceId) { InstanceId = instanceId; }

    public Guid InstanceId { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Interface)]
  public sealed class ExternalDataExchangeAttribute : Attribute { }

  /// <summary>Holds the local services that the workflows' external events come from.</summary>
  public class ExternalDataExchangeService
  {
    private readonly System.Collections.Generic.List<object> fServices = new System.Collections.Generic.List<object>();

    public void AddService(object service)
    {
      fServices.Add(service);
    }

    public object GetService(Type serviceType)
    {
      return fServices.Find(s => serviceType.IsInstanceOfType(s));
    }
  }

  public sealed class HandleExternalEventActivity : Activity
  {
    public Type InterfaceType { get; set; }
    public string EventName { get; set; }
    /// <summary>
    /// This stub never raises Invoked. The real activity raises it when the named external event
    /// arrives.
    /// </summary>
    public event EventHandler<ExternalDataEventArgs> Invoked;
  }

  public sealed class InvokeWorkflowActivity : Activity
  {
    private readonly WorkflowParameterBindingCollection fParameterBindings = new WorkflowParameterBindingCollection();

    public WorkflowParameterBindingCollection ParameterBindings { get { return fParameterBindings; } }

    public Type TargetWorkflow { get; set; }
    public Guid InstanceId { get; internal set; }
  }

  public sealed class WorkflowServiceAttributes : DependencyObject
  {
    public string Name { get; set; }
    public string ConfigurationName { get; set; }
  }

  public sealed class ReceiveActivity : SequenceActivity
  {
    public static readonly DependencyProperty WorkflowServiceAttributesProperty =
      DependencyProperty.Register("WorkflowServiceAttributes", typeof(WorkflowServiceAttributes), typeof(ReceiveActivity));
  }
}

namespace System.Workflow.Activities.Rules
{
  /// <summary>Names a declarative rule condition; the rules themselves (.rules files) are not in the repo.</summary>
  public sealed class RuleConditionReference : ActivityCondition
  {
    public string ConditionName { get; set; }

    public override bool Evaluate(Activity activity, IServiceProvider provider)
    {
      throw new NotSupportedException("Rule condition " + ConditionName + ": the stand-in runs no declarative rules");
    }
  }
}
