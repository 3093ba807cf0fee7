    /*
     * UIGridCaharDAL derives from CaharDAL with no members or attributes of its own, so it behaves
     * exactly as its base.
     */
    #region NameSpace

    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Core.Common;

    #endregion

    namespace Dorlevel.DAL.Core.Customer
    {
        #region CaharDAL

        public class UIGridCaharDAL : CaharDAL
        {

        }
        #endregion
    }
