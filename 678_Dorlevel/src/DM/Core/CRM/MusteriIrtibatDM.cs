/*
 * Reads and maintains customer contact records, filtered by customer code, active flag, record id,
 * or with no filter. Moving a contact to another customer inserts an active copy under the target
 * code and, when asked, marks the source record inactive. For display, the AKTIF flag is turned
 * into localized text through the row-level column expression hooks; the two texts are loaded in
 * the begin hook and used by the per-column hook.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DM.Core.Customer;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Müşteri python irtibat işler.
    /// </summary>
    public class MusteriIrtibatDM : WFDM<MusteriIrtibatDAL>
    {
        /// <summary>
        /// irtibat kişisinin aktif/pasif bilgisnin gösterilmesi için DAL nesnesinin hazırlanması.
        /// </summary>
        private string[] values;

        /// <summary>
        /// Doğrulama Nesnesi
        /// </summary>
        /// <returns></returns>
        protected override DALBaseValidation<MusteriIrtibatDAL> GetDALValidationInstance()
        {
            // Records are checked with the customer e-mail validator, typed to this DAL.
            return new BaseCariEmailValidator<MusteriIrtibatDAL>();
        }

        /// <summary>
        /// Aktif değerinin gösterilmesi.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            // Base setup runs first, then the two localized texts for the active and passive
            // states are loaded into values, in that order.
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> resources = new List<LanguageResource>();
            resources.Add(new LanguageResource(42, 104));
            resources.Add(new LanguageResource(42, 105));
            // values stays null until this method has run, so DoSetColumnRTMExpression depends on
            // being called after it.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
        }

        /// <summary>
        /// Aktif değerinin gösterilmesi.
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // The column name is compared without regard to case, so "ACTIVEASSTRING" matches as
            // well.
            if (dc.ColumnName.Equals("ActiveAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                // Maps AKTIF true to values[0] and false to values[1]; any other value, such as a
                // null flag, also falls back to values[1].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("AKTIF", new bool[] { true, false }, new string[] { values[0], values[1] }, values[1]);
            }
            else
            {
                // Every other column keeps the expression the base class gives it.
                return base.DoSetColumnRTMExpression(dc);
            }
        }

        /// <summary>
        /// İrtibat bilgisinin koda göre alınması.
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public MusteriIrtibatDAL GetContactsByCustomerCode(string customerCode)
        {
            // Returns both active and inactive contacts for the customer; an unknown code gives an
            // empty result.
            using (SelectQueryBuilder selqbuild = GetNewSelectQueryBuilder(true))
            {
                selqbuild.AddFilter(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

        /// <summary>
        /// Aktif olan irtibat bilgisini Cari koduna göre alma.
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public MusteriIrtibatDAL GetActiveContactsByCustomerCode(string customerCode)
        {
            using (SelectQueryBuilder selqbuild = GetNewSelectQueryBuilder(true))
            {
                selqbuild.AddFilter(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));
                // Same filter as GetContactsByCustomerCode, plus AKTIF equal to true, so only
                // active contacts are returned.
                selqbuild.AddFilter(new SQLCondition("AKTIF", SQLOperator.Equal, true));
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

        /// <summary>
        /// Kayıt nosunun verilmesi ile bilgilerin alınması.
        /// </summary>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public MusteriIrtibatDAL GetContactByRecordId(int recordId)
        {
            using (SelectQueryBuilder selqbuild = GetNewSelectQueryBuilder(true))
            {
                // Filters on RECID, so at most the single record with that id is returned.
                selqbuild.AddFilter(new SQLCondition("RECID", SQLOperator.Equal, recordId));
                return FillBySelectQueryBuilder(selqbuild);

            }
        }

        /// <summary>
        /// Çapraz müşteri kayıtlarının aktarılması.
        /// </summary>
        /// <param name="contactID"></param>
        /// <param name="targetCustomer"></param>
        /// <param name="passivateCurrentContact"></param>
        public void MoveCustomerContact(int contactID, string targetCustomer, bool passivateCurrentContact)
        {
            // If the primary-key lookup finds no record, the method does nothing.
            MusteriIrtibatDAL irtibat = fillByPKValues(contactID);
            if (RCCoreLib.Assigned(irtibat))
            {
                // The copy is written through a separate MusteriIrtibatDM instance, which also
                // performs the update of the source record below.
                MusteriIrtibatDAL ndal = new MusteriIrtibatDAL();
                MusteriIrtibatDM ndm = new MusteriIrtibatDM();
                // The new record is opened with StartNewRecord and closed with CommitNewRecord
                // around the field assignments before it is passed to Insert.
                ndal.StartNewRecord();

                // Only the customer code changes; the person, extra info, CRM flag and private
                // e-mail are copied from the source contact.
                ndal.CustomerCode = targetCustomer;
                ndal.AuthorizedPerson = irtibat.AuthorizedPerson;
                ndal.ExtraInfo = irtibat.ExtraInfo;
                ndal.FromCRM = irtibat.FromCRM;
                ndal.PrivateEmail = irtibat.PrivateEmail;
                // The moved contact always starts out active, whatever the state of the source
                // record.
                ndal.Active = true;
                ndal.CommitNewRecord();
                ndm.Insert(ndal);

                // With passivateCurrentContact true the source becomes inactive (Active = false);
                // with false it is set active, so both records stay usable.
                irtibat.Active = !passivateCurrentContact;
                ndm.Update(irtibat);

            }
        }


        /// <summary>
        /// Tüm irtibat bilgilerinin getirilmesi.
        /// </summary>
        /// <returns></returns>
        public MusteriIrtibatDAL GetAllContacts()
        {
            // No filter is added, so every contact record is returned.
            using (SelectQueryBuilder selqbuild = GetNewSelectQueryBuilder(true))
            {
                return FillBySelectQueryBuilder(selqbuild);
            }
        }

    }
}
