// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel), which no registry serves and whose
// assemblies Mono ships empty: only the members this project calls. It holds the activity tree and its dependency
// properties; it runs no workflow (see WorkflowRuntime in Runtime.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Workflow.ComponentModel
{
  public sealed class DependencyProperty
  {
    public string Name { get; private set; }
    public Type PropertyType { get; private set; }
    public PropertyMetadata DefaultMetadata { get; private set; }

    private DependencyProperty(string name, Type propertyType, PropertyMetadata metadata)
    {
      Name = name;
      PropertyType = propertyType;
      DefaultMetadata = metadata ?? new PropertyMetadata(null, DependencyPropertyOptions.Default);
    }

    /// <summary>
    /// In this stub ownerType is ignored and nothing is recorded, so each call gives a separate
    /// property. The real Register keys each property by its owner type.
    /// </summary>
    public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
    {
      return new DependencyProperty(name, propertyType, null);
    }

    public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
    {
      return new DependencyProperty(name, propertyType, defaultMetadata);
    }

  }

  [Flags]
  public enum DependencyPropertyOptions { Default = 1, Metadata = 8 }

  public class PropertyMetadata
  {
    public object DefaultValue { get; set; }
    public DependencyPropertyOptions Options { get; set; }

    public PropertyMetadata(object defaultValue, DependencyPropertyOptions options) { DefaultValue = defaultValue; Options = options; }
  }

  /// <summary>Names the member of the activity Name whose value a bound property reads.</summary>
  public class ActivityBind
  {
    public string Name { get; set; }
    public string Path { get; set; }

    public ActivityBind() { }
    public ActivityBind(string name) { Name = name; }
    public ActivityBind(string name, string path) { Name = name; Path = path; }
  }

  public class DependencyObject : IDisposable
  {
    private readonly Dictionary<DependencyProperty, object> fValues = new Dictionary<DependencyProperty, object>();
    private readonly Dictionary<DependencyProperty, ActivityBind> fBindings = new Dictionary<DependencyProperty, ActivityBind>();

    /// <summary>
    /// In this stub, values set with SetBinding are never read here. Only SetValue and the metadata
    /// default count. The real GetValue resolves a bound property through its ActivityBind.
    /// </summary>
    public object GetValue(DependencyProperty dependencyProperty)
    {
      object value;
      if (fValues.TryGetValue(dependencyProperty, out value))
        return value;
      if (dependencyProperty.DefaultMetadata.DefaultValue != null || !dependencyProperty.PropertyType.IsValueType)
        return dependencyProperty.DefaultMetadata.DefaultValue;
      return Activator.CreateInstance(dependencyProperty.PropertyType);
    }

    public void SetValue(DependencyProperty dependencyProperty, object value)
    {
      fValues[dependencyProperty] = value;
    }

    public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind)
    {
      fBindings[dependencyProperty] = bind;
    }

    public ActivityBind GetBinding(DependencyProperty dependencyProperty)
    {
      ActivityBind bind;
      return fBindings.TryGetValue(dependencyProperty, out bind) ? bind : null;
    }

    public void AddHandler(DependencyProperty dependencyEvent, object value)
    {
      object old;
      fValues.TryGetValue(dependencyEvent, out old);
      fValues[dependencyEvent] = Delegate.Combine(old as Delegate, value as Delegate);
    }

    public void RemoveHandler(DependencyProperty dependencyEvent, object value)
    {
      object old;
      if (fValues.TryGetValue(dependencyEvent, out old))
        fValues[dependencyEvent] = Delegate.Remove(old as Delegate, value as Delegate);
    }

    /// <summary>Calls the handlers added under the event's dependency property.</summary>
    protected void RaiseEvent(DependencyProperty dependencyEvent, object sender, EventArgs e)
    {
      object value;
      fValues.TryGetValue(dependencyEvent, out value);
      Delegate handler = value as Delegate;
      if (handler != null)
        handler.DynamicInvoke(sender, e);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) { }

    protected T[] GetInvocationList<T>(DependencyProperty dependencyEvent)
    {
      object value;
      fValues.TryGetValue(dependencyEvent, out value);
      Delegate handler = value as Delegate;
      if (handler == null)
        return new T[0];
      return Array.ConvertAll(handler.GetInvocationList(), d => (T)(object)d);
    }
  }

  public enum ActivityExecutionStatus { Initialized, Executing, Canceling, Closed, Compensating, Faulting }

  public enum ActivityExecutionResult { None, Succeeded, Canceled, Compensated, Faulted, Uninitialized }

  public class Activity : DependencyObject
  {
    public string Name { get; set; }
    public string Description { get; set; }
    public CompositeActivity Parent { get; internal set; }
    public ActivityExecutionStatus ExecutionStatus { get; internal set; }
    public ActivityExecutionResult ExecutionResult { get; internal set; }

    public Activity() { }
    public Activity(string name) { Name = name; }

    public string QualifiedName { get { return Name; } }

    public Guid WorkflowInstanceId { get; internal set; }

    public Activity GetActivityByName(string activityQualifiedName)
    {
      if (Name == activityQualifiedName)
        return this;
      CompositeActivity composite = this as CompositeActivity;
      if (composite != null)
        foreach (Activity child in composite.Activities)
        {
          Activity found = child.GetActivityByName(activityQualifiedName);
          if (found != null)
            return found;
        }
      return null;
    }

    protected virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
    {
      return ActivityExecutionStatus.Closed;
    }

    protected virtual void OnActivityExecutionContextLoad(IServiceProvider provider) { }
    protected virtual void OnActivityExecutionContextUnload(IServiceProvider provider) { }
    protected virtual void OnClosed(IServiceProvider provider) { }
  }

  public sealed class ActivityCollection : Collection<Activity>
  {
    private readonly CompositeActivity fOwner;

    public ActivityCollection(CompositeActivity owner) { fOwner = owner; }

    /// <summary>
    /// This stub does not check the owner's CanModifyActivities and does not call its
    /// OnListChanging or OnListChanged. In WF3 the collection rejects changes while the owner
    /// forbids them, and it reports each change to the owner.
    /// </summary>
    protected override void InsertItem(int index, Activity item)
    {
      item.Parent = fOwner;
      base.InsertItem(index, item);
    }

    public Activity this[string key]
    {
      get
      {
        foreach (Activity activity in this)
          if (activity.Name == key)
            return activity;
        return null;
      }
    }
  }

  public class CompositeActivity : Activity
  {
    private readonly ActivityCollection fActivities;

    public CompositeActivity() { fActivities = new ActivityCollection(this); }
    public CompositeActivity(string name) : base(name) { fActivities = new ActivityCollection(this); }

    public ActivityCollection Activities { get { return fActivities; } }

    protected internal bool CanModifyActivities { get; set; }

    public ActivityCondition DynamicUpdateCondition { get; set; }

    protected virtual void OnListChanging(ActivityCollectionChangeEventArgs e) { }

    protected virtual void OnListChanged(ActivityCollectionChangeEventArgs e) { }
  }

  public sealed class ActivityExecutionContext : IServiceProvider, IDisposable
  {
    private readonly IServiceProvider fServices;

    public ActivityExecutionContext(Activity activity, IServiceProvider services)
    {
      Activity = activity;
      fServices = services;
    }

    public Activity Activity { get; private set; }

    public T GetService<T>()
    {
      return (T)GetService(typeof(T));
    }

    public object GetService(Type serviceType)
    {
      return fServices == null ? null : fServices.GetService(serviceType);
    }

    public void Dispose() { }
  }

  public enum ActivityCollectionChangeAction { Add, Remove, Replace }

  public class ActivityCollectionChangeEventArgs : EventArgs
  {
    public ActivityCollectionChangeAction Action { get; set; }
    public IList<Activity> AddedItems { get; set; }
  }

  public sealed class TerminateActivity : Activity
  {
    public static readonly DependencyProperty ErrorProperty = DependencyProperty.Register("Error", typeof(string), typeof(TerminateActivity));

    public TerminateActivity() { }
    public TerminateActivity(string name) : base(name) { }

    public string Error
    {
      get { return (string)GetValue(ErrorProperty); }
      set { SetValue(ErrorProperty, value); }
    }
  }

  public sealed class WorkflowParameterBindingCollection : Collection<WorkflowParameterBinding> { }

  public sealed class WorkflowParameterBinding : DependencyObject
  {
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

    public WorkflowParameterBinding() { }
    public WorkflowParameterBinding(string parameterName) { ParameterName = parameterName; }

    public string ParameterName { get; set; }

    public object Value
    {
      get { return GetValue(ValueProperty); }
      set { SetValue(ValueProperty, value); }
    }
  }

  public class FaultHandlerActivity : CompositeActivity
  {
    public Type FaultType { get; set; }
    public Exception Fault { get; internal set; }
  }

  public sealed class FaultHandlersActivity : CompositeActivity { }

  public sealed class PersistOnCloseAttribute : Attribute { }

  public sealed class ActivityValidatorAttribute : Attribute
  {
    public ActivityValidatorAttribute(Type validatorType) { }
  }

  public abstract class ActivityCondition : DependencyObject
  {
    public abstract bool Evaluate(Activity activity, IServiceProvider provider);
  }
}
