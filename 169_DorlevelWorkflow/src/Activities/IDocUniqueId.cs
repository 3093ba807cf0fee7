/*
 * Declares four getters through which a document reports its package, segment value, function id
 * and document id.
 */
using System.Data.Common;
using System.Windows.Forms;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Resource;
using Dorlevel.Forerunner;

namespace Dorlevel.Workflow.Activities
{
    #region Document unique id
    public interface IDocUniqueId
    {
        PackageType GetDorlevelPackage();
        object GetSegmentValue();
        int GetFunctionId();
        string GetDocumentId();
    }

    #endregion
}
