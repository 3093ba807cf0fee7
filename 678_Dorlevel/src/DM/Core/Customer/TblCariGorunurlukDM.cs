using System;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Customer
{
    public class TblCariGorunurlukDM : WFDM<TblCariGorunurlukDAL>
    {
        /// <summary>
        /// Decides if the CRM user could potentialy set visibility status of firm account.
        /// </summary>
        private bool GetCanOrientate()
        {
            using (DataCenterFactory factory = DataCenterFactory.CreateInstance())
            {
                // Both security items must grant AllowAll. A channel is opened for each call and
                // disposed by the using block.
                PackSecurity VADE_ORTALAMA = factory.Channel.GetPackSecurity(LogonDetail.currentLogonDetail, 42, 77);
                PackSecurity VADE_SAPTAMA = factory.Channel.GetPackSecurity(LogonDetail.currentLogonDetail, 42, 78);
                return (VADE_ORTALAMA.AllowAll && VADE_SAPTAMA.AllowAll);
            }
        }

        /// <summary>
        /// Decides if the visibility of customer account could be modified.
        /// </summary>
        public bool CanSetCustomerVisibility()
        {
            // External CRM users can never change visibility, even when they hold both rights.
            return GetCanOrientate() && (!BLL.Core.CRM.CRMUsersBLL.IsCurrCRMUserExternal());
        }

        /// <summary>
        /// Gets the specified customer card's visibility and decides if it's visivle for all users.
        /// Instead of "IsAllowedForAllUsers" field, the presence of the data row indicates that the card is visible for all CRM users.
        /// </summary>
        public bool GetIsAllowedForAllUsers(String customerCode)
        {
            using (SelectQueryBuilder qrBuilder = GetNewSelectQueryBuilder(true))
            {
                qrBuilder.AddFilter(new SQLCondition("CARI_KODU", SQLOperator.Equal, customerCode));
                // Only the presence of a row is checked: any row for the code means visible to all
                // users, and no row means restricted.
                return (FillBySelectQueryBuilder(qrBuilder).Found);
            }
        }

        /// <summary>
        /// Removes the card's visibility for all CRM users.
        /// </summary>
        public void Restrict(String customerCode)
        {
            // The customer code is the primary key, so this removes the single row that marks the
            // card as visible to all.
            DeleteByPKValues(customerCode);
        }

        /// <summary>
        /// Sets the visibility of the card's visivlity to all CRM users.
        /// </summary>
        public void AllowForAllUsers(String customerCode)
        {
            // Creates the row whose presence alone makes the card visible to all CRM users.
            TblCariGorunurlukDAL tblCariGorunurlukDAL = new TblCariGorunurlukDAL();
            tblCariGorunurlukDAL.StartNewRecord();
            tblCariGorunurlukDAL.CustomerCode = customerCode;
            tblCariGorunurlukDAL.CommitNewRecord();
            Insert(tblCariGorunurlukDAL);
        }
    }
}
