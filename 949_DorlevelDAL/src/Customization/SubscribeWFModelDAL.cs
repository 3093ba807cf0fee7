/*
 * Workflow-model subscription record. The source assembly and workflow names live in the inherited
 * form and object key columns, while the three target settings are stored as entries of the
 * serialized ScriptCode table under the keys below.
 */
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL;
using Dorlevel.Customization;

namespace Dorlevel.DAL.Customization
{
    [RCDesc(0, "Subscription of workflow model dal class")]
    public class SubscribeWFModelDAL : SubscriptionBaseDAL
    {
        private const string KEY_0 = "TargetAssemblyPath";
        private const string KEY_1 = "TargetAssemblyName";
        private const string KEY_2 = "TargetWorkflowName";

        protected override int DorlevelPrgBaseNumber { get { return 1000; } }

        public string SourceAssemblyName {
            get { return this.FormName; }
            set { this.FormName = value; }
        }

        public string SourceWorkflowName {
            get { return this.ObjectName; }
            set { this.ObjectName = value; }
        }

        /// <summary>
        /// Each target getter deserializes ScriptCode and casts the entry, so a key that was never
        /// set yields null; each setter rewrites the whole serialized table.
        /// </summary>
        public string TargetAssemblyPath {
            get { return (string)this.GetScrCodeValue(KEY_0); }
            set { this.SetScrCodeValue(KEY_0, value); }
        }

        public string TargetAssemblyName {
            get { return (string)this.GetScrCodeValue(KEY_1); }
            set { this.SetScrCodeValue(KEY_1, value); }
        }

        public string TargetWorkflowName {
            get { return (string)this.GetScrCodeValue(KEY_2); }
            set { this.SetScrCodeValue(KEY_2, value); }
        }

    }
}
