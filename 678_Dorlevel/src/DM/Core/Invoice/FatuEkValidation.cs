using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.CSA;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.LinqFramework;
using Dorlevel.Core.Globals;
using Dorlevel.DM.Core.Common;
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Interface.Core.Invoice;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL.WFInterface;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.Interface.Core.ChequeNote;
using Dorlevel.Interface.Core.NetworkPricing;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Interface.Core.Common;
using Dorlevel.DAL.Core.ChequeNote;
using Dorlevel.Packages.CWFrame;
using Dorlevel.DAL.Common;
using Dorlevel.NetworkPricing;
using Dorlevel.Interface.Core.SalesAssistant;
using Dorlevel.DM.Core.SalesAssistant.Order;
using Dorlevel.PriceAssistant;
using Dorlevel.DAL.Core.NetworkPricing;
using Dorlevel.Packages.Globals;
using Dorlevel.Interface;
using Dorlevel.BusinessLayer;
using Dorlevel.DBSynchronization;

namespace Dorlevel.DM.Core.Invoice
{
    /// <summary>
    /// Adds no rules, so invoice-extra records are checked only by DALBaseValidation.
    /// </summary>
    public class FatuEkValidation : DALBaseValidation<FatuEkDAL>
    {
       
    }

    public class FatuEkDM : WFDM<FatuEkDAL>
    {
        #region Public Methods

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// No workflow type is supplied for this manager.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// Posts go through FatuEkValidation, which has no rules of its own beyond the base ones.
        /// </summary>
        protected override DALBaseValidation<FatuEkDAL> GetDALValidationInstance()
        {
            return new FatuEkValidation();
        }
        #endregion Protected Methods
    }
}
