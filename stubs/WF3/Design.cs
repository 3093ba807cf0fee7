// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler, .Design and .Serialization),
// which no registry serves and whose assemblies Mono ships empty: only the members this project calls. These are
// the validation and designer types that the activities name in attributes and overrides; the stand-in validates
// nothing of its own and draws nothing.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Workflow.ComponentModel.Compiler
{
  public class ValidationError
  {
    public ValidationError(string errorText, int errorNumber)
    {
      ErrorText = errorText;
      ErrorNumber = errorNumber;
    }

    public string ErrorText { get; private set; }
    public int ErrorNumber { get; private set; }

    public static ValidationError GetNotSetValidationError(string propertyName)
    {
      return new ValidationError("Property '" + propertyName + "' is not set.", 0x116);
    }
  }

  public sealed class ValidationErrorCollection : Collection<ValidationError>
  {
    public void AddRange(System.Collections.Generic.IEnumerable<ValidationError> value)
    {
      foreach (ValidationError error in value)
        Add(error);
    }
  }

  public class ValidationManager { }

  public class ActivityValidator
  {
    public virtual ValidationErrorCollection Validate(ValidationManager manager, object obj)
    {
      return new ValidationErrorCollection();
    }
  }
}

namespace System.Workflow.ComponentModel.Design
{
  public class WorkflowTheme { }

  public class ActivityDesignerTheme
  {
    public ActivityDesignerTheme(WorkflowTheme theme) { }

    public Color ForeColor { get; set; }
    public Color BorderColor { get; set; }
    public DashStyle BorderStyle { get; set; }
    public Color BackColorStart { get; set; }
    public Color BackColorEnd { get; set; }
    public LinearGradientMode BackgroundStyle { get; set; }
  }

  public sealed class ActivityDesignerThemeAttribute : Attribute
  {
    public ActivityDesignerThemeAttribute(Type designerThemeType) { }
  }

  public class ActivityDesigner { }

  public class ActivityToolboxItem { }

  public class TypeBrowserEditor : System.Drawing.Design.UITypeEditor { }
}

namespace System.Workflow.ComponentModel.Serialization
{
  public static class WorkflowMarkupSerializer
  {
    /// <summary>The property under which markup keeps the handlers' names of an activity's events.</summary>
    public static readonly DependencyProperty EventsProperty = DependencyProperty.Register("Events", typeof(System.Collections.Hashtable), typeof(WorkflowMarkupSerializer));
  }
}
