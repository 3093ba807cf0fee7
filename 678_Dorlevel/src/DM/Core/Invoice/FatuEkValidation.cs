/*
 * Data manager for FatuEkDAL records with a validator that adds no rules beyond the base checks.
 * The manager returns null for its DML workflow type and supplies a new FatuEkValidation for each
 * validation request.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DM.Core.Common;
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.Interface;

namespace Dorlevel.DM.Core.Invoice
{
    public class FatuEkValidation : DALBaseValidation<FatuEkDAL>
    {
       
    }

    public class FatuEkDM : WFDM<FatuEkDAL>
    {
        #region Public Methods

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Returns null instead of a workflow type; whatever WFDM does with a null type decides how
        /// DML is handled.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }

        /// <summary>
        /// A fresh validator is created on each call, so no state is kept between validations.
        /// </summary>
        protected override DALBaseValidation<FatuEkDAL> GetDALValidationInstance()
        {
            return new FatuEkValidation();
        }
        #endregion Protected Methods
    }
}
