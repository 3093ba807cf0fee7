/*
 * Carries out insert, update and delete for a workflow. It creates the data manager type named by
 * the workflow document and calls that manager's single-record DML methods with the document's
 * current DAL. The manager is created once in the constructor and disposed together with the
 * helper.
 */
using Dorlevel.BLL;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.Workflow
{
    /// <summary>
    /// A helper class for DML operations in workflow
    /// </summary>
    internal class SimpleWFDMLHelper : WFDMLHelper
    {
        private object fDM;
        private INECOPersistDBDML fDMLInterface;

        private object[] MethodParams
        {
            get
            {
                // A new array is built on each read, wrapping whatever DAL is current at that
                // moment.
                return new object[] {this.DAL};
            }
        }

        protected override void DoRCBeforeDispose()
        {
            // The data manager created in the constructor is disposed before the base teardown
            // runs.
            fDM.DisposeObject();
            base.DoRCBeforeDispose();
        }

        public override void Insert()
        {
            fDMLInterface.DBInsertOne(this.DAL);
        }

        public override void Delete()
        {
            fDMLInterface.DBDeleteOne(this.DAL);
        }

        public override void Update()
        {
            fDMLInterface.DBUpdateOne(this.DAL);
        }

        public SimpleWFDMLHelper(DataManagerSequentialWF wfDOC) : base(wfDOC)
        {
            fDM = TypeCaching.CreateInstance(wfDOC.DMType);
            // If the created object does not implement INECOPersistDBDML, the field is null and
            // Insert, Update and Delete throw NullReferenceException.
            fDMLInterface = fDM as INECOPersistDBDML;
        }
    }
}
