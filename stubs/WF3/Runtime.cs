// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime), which no registry serves and whose
// assemblies Mono ships empty: only the members this project calls. The runtime holds its services, creates a
// workflow from its type (the arguments set its public properties, as the real runtime does) and, being no
// workflow engine, ends each started workflow as terminated with a NotSupportedException, through the same
// events that the real runtime raises.
using System;
using System.Collections.Generic;
using System.Threading;

namespace System.Workflow.Runtime
{
  public class WorkflowRuntime : IDisposable
  {
    private readonly List<object> fServices = new List<object>();

    public event EventHandler<WorkflowEventArgs> WorkflowStarted;
    public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;
    public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;
    public event EventHandler<WorkflowEventArgs> WorkflowAborted;
    public event EventHandler<WorkflowSuspendedEventArgs> WorkflowSuspended;
    public event EventHandler<WorkflowEventArgs> WorkflowUnloaded;

    public bool IsStarted { get; private set; }

    public void AddService(object service)
    {
      fServices.Add(service);
    }

    public object GetService(Type serviceType)
    {
      return fServices.Find(s => serviceType.IsInstanceOfType(s));
    }

    public void StartRuntime()
    {
      IsStarted = true;
    }

    public void StopRuntime()
    {
      IsStarted = false;
    }

    public WorkflowInstance CreateWorkflow(Type workflowType)
    {
      return CreateWorkflow(workflowType, null);
    }

    public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues)
    {
      if (!IsStarted)
        StartRuntime();
      object workflow = Activator.CreateInstance(workflowType);
      if (namedArgumentValues != null)
        foreach (KeyValuePair<string, object> argument in namedArgumentValues)
        {
          System.Reflection.PropertyInfo property = workflowType.GetProperty(argument.Key);
          if (property == null || !property.CanWrite)
            throw new ArgumentException(workflowType.Name + " has no public property " + argument.Key);
          property.SetValue(workflow, argument.Value, null);
        }
      return new WorkflowInstance(this, Guid.NewGuid());
    }

    internal void Run(WorkflowInstance instance)
    {
      // WorkflowCompleted, WorkflowAborted, WorkflowSuspended and WorkflowUnloaded are never
      // raised in this stub. Every started workflow ends through WorkflowTerminated.
      ThreadPool.QueueUserWorkItem(state =>
      {
        if (WorkflowStarted != null)
          WorkflowStarted(this, new WorkflowEventArgs(instance));
        if (WorkflowTerminated != null)
          WorkflowTerminated(this, new WorkflowTerminatedEventArgs(instance,
            new NotSupportedException("Windows Workflow Foundation 3 is not on this machine: the stand-in runtime runs no workflow")));
      });
    }

    public void Dispose()
    {
      StopRuntime();
    }
  }

  public sealed class WorkflowInstance
  {
    private readonly WorkflowRuntime fRuntime;

    internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId)
    {
      fRuntime = runtime;
      InstanceId = instanceId;
    }

    public Guid InstanceId { get; private set; }

    public void Start()
    {
      fRuntime.Run(this);
    }
  }

  public class WorkflowEventArgs : EventArgs
  {
    internal WorkflowEventArgs(WorkflowInstance instance) { WorkflowInstance = instance; }

    public WorkflowInstance WorkflowInstance { get; private set; }
  }

  public class WorkflowCompletedEventArgs : WorkflowEventArgs
  {
    internal WorkflowCompletedEventArgs(WorkflowInstance instance) : base(instance) { }

    public Dictionary<string, object> OutputParameters { get; } = new Dictionary<string, object>();
  }

  public class WorkflowTerminatedEventArgs : WorkflowEventArgs
  {
    internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception) : base(instance) { Exception = exception; }

    public Exception Exception { get; private set; }
  }

  public class WorkflowSuspendedEventArgs : WorkflowEventArgs
  {
    internal WorkflowSuspendedEventArgs(WorkflowInstance instance, string error) : base(instance) { Error = error; }

    public string Error { get; private set; }
  }
}

namespace System.Workflow.Runtime.Hosting
{
  /// <summary>Holds the settings of the SQL persistence service; the stand-in persists no workflow.</summary>
  public class SqlWorkflowPersistenceService
  {
    public SqlWorkflowPersistenceService(string connectionString, bool unloadOnIdle, TimeSpan instanceOwnershipDuration, TimeSpan loadingInterval)
    {
    }
  }
}
