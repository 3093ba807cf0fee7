using Dorlevel.NECO;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.Workflow
{
    /// <summary>
    /// Abstract helper class for workflow datamanager
    /// </summary>
    internal abstract class WFDMLHelper : NECORoot
    {
        private DataManagerSequentialWF fWFDoc;

        protected DataManagerSequentialWF WFDoc
        {
            get { return fWFDoc; }
        }

        public WFDMLHelper(DataManagerSequentialWF wfDOC)
        { 
            fWFDoc = wfDOC;
        }

        public abstract void Delete();

        public abstract void Insert();

        public abstract void Update();

        /// <summary>
        /// This should always be the DAL pointer.
        /// </summary>
        public NECOBaseDAL DAL
        {
            get
            {
                return fWFDoc.CurrentDAL;
            }
        }

        /// <summary>
        /// Generates a new instance of WFDMLHelper
        /// </summary>
        public static WFDMLHelper NewDMLHelper(DataManagerSequentialWF wfDOC)
        {
            return new SimpleWFDMLHelper(wfDOC);
        }
    }
}
