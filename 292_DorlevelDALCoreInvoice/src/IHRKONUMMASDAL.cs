using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Invoice
{
    #region RCDescAttribute
    // Binds the IHRKONUMMAS table to every property and slot of TBLIHRKONUMMASDAL. It adds no
    // members, so any slot change there applies here too.
    [Serializable()]
    [RCDesc(RCLocationType.SYSTEM1_SPECIAL7, "IHRKONUMMAS")]
    #endregion RCDescAttribute
    #region UniqueAttribute
    #endregion UniqueAttribute
    #region NECODALClassAttribute
    [NECODALClass(PackageType.Invoice, 0, "IHRKONUMMAS", "IHRKONUMMAS", 0)]
    #endregion NECODALClassAttribute
    public class IHRKONUMMASDAL : TBLIHRKONUMMASDAL
	{
	}
}
