using System;

namespace Dorlevel.DAL.Core.CostAccounting
{
    /// <summary>
    /// An essential class for MaliAnaGDAL to process and render itself appropriately
    /// </summary>
    [Serializable]
    public class MaliAnaGDAL : TblMaliAnaGDAL
    {
        // Constructor

        public MaliAnaGDAL()
            : base()
        { }
    }
}
