/*
 * Checks at workflow compile time that an RCCodeExecute placed inside a parent has an OnExecute
 * handler. The handler can be a property binding or a markup event entry. The check is skipped
 * when CheckOnExecuteEvent is set.
 */
namespace Dorlevel.Workflow.Activities {
    using System.Collections;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System;
    
    internal class RcCodeExecuteActivityValidator : ActivityValidator {

        public override ValidationErrorCollection Validate(ValidationManager manager, object obj) {
            ValidationErrorCollection validationErrors = new ValidationErrorCollection();
            RCCodeExecute activity = obj as RCCodeExecute;
            // Only RCCodeExecute can be validated; any other object throws instead of adding an
            // error.
            if (activity == null)
                throw new InvalidOperationException();
            if (Core.RCCoreLib.Assigned(activity.Parent)) {
                if (!activity.CheckOnExecuteEvent && activity.GetBinding(RCCodeExecute.OnExecuteEvent) == null) {
                    Hashtable events = activity.GetValue(System.Workflow.ComponentModel.Serialization.WorkflowMarkupSerializer.EventsProperty) as Hashtable;
                    if (!(events != null && events["OnExecute"] != null))
                        validationErrors.Add(ValidationError.GetNotSetValidationError("OnExecute"));
                }
            }
            // Base rules are appended after the OnExecute check, so both sets of errors come back
            // together.
            validationErrors.AddRange(base.Validate(manager, obj));
            return validationErrors;
        }
    }
}
