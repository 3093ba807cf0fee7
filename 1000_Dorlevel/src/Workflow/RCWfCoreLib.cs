using System;
using System.Workflow.ComponentModel;
using Dorlevel.Core;

namespace Dorlevel.Workflow
{
    [RCDesc(0, "Workflow core library/utilities")]
    public static class RCWFCoreLib
    {
        /// <summary>
        /// Gets root activity of activity
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static Activity GetRootActivity(this Activity activity)
        {
            Activity parent = activity;
            while (parent.Parent != null)
                parent = parent.Parent;

            if (!Object.ReferenceEquals(parent, activity))
                return parent;

            return null;
        }

        /// <summary>
        /// Gets IRCWorkFlowInterface interface
        /// </summary>
        /// <param name="activity">Activity</param>
        /// <returns>IRCWorkFlowInterface implemented activity/root activity</returns>
        public static IRCWorkFlowInterface GetRCWFActivity(this Activity activity)
        {
            // A root activity therefore yields null, even if it implements the interface itself.
            return activity.GetRootActivity() as IRCWorkFlowInterface;
        }

        /// <summary>
        /// code is run in Visual Studio
        /// </summary>
        /// <returns></returns>
        public static bool IsDesignMode()
        {
            // GetEntryAssembly is null when no managed entry point exists, as under a designer
            // host. This is taken as design mode.
            return (System.Reflection.Assembly.GetEntryAssembly() == null);
        }

        /// <summary>
        /// check if a workflow type is same name with object
        /// </summary>
        /// <param name="obj">object</param>
        /// <param name="type">workflow Type</param>
        /// <returns></returns>
        public static bool IsSelf(object obj, Type type)
        {
            // Compares only the simple name of type's base type, without its namespace. Throws if
            // type has no base type.
            return type.BaseType.Name.Equals(obj.GetType().Name);
        }
    }
}
