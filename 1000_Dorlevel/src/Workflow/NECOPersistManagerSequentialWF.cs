/*
 * Sequential workflow base that adds one protected field for the persisted NECO object, which
 * DataManagerSequentialWF exposes through CurrentDAL.
 */
using System.Workflow.ComponentModel;
using Dorlevel.Core;
using System.Workflow.Activities;
using Dorlevel.Database;
using Dorlevel.Packages;
using System.Workflow.ComponentModel.Design;
using Dorlevel.NECO;
using System.Workflow.ComponentModel.Serialization;
using Dorlevel.Customization;
using Dorlevel.DM;
using Dorlevel.Database.DAL;
using Dorlevel.Data;

namespace Dorlevel.Workflow
{
    public class NECOPersistManagerSequentialWF : RCSequentialWorkflowActivity
    {
        protected Dorlevel.NECO.NECOPersist fData;
    }
}
