/*
 * Plain holder pairing an activity to insert with whether it goes before or after its source
 * activity, as WFExtensionHelper stores it.
 */
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.CodeDom;
using System.Workflow.Runtime;
using Dorlevel.Resource;
using Dorlevel.Core;

namespace Dorlevel.Workflow
{
    public class ActivityAddList
    {
        public ActivityAddLocation Location;
        public Activity TargetActivity;
    }
}
