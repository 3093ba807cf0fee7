/*
 * Sets the defaults for a newly created invoice record and tells the invoice DM how its master,
 * supplemental, item, item-detail and serial tables are linked. InvoiceEDM hands out
 * InvoiceEValidation as its validator and yields the table relations, each of which pairs parent
 * and child columns by position.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using System.Data;

namespace Dorlevel.DM.Core.Invoice
{
    public class InvoiceEValidation : Dorlevel.Database.DAL.DALBaseValidation<InvoiceEDAL>
    {
        /// <summary>
        /// After the base defaults have run, fills today's date into Date, ReservedDate10 and
        /// PaymentDate, and sets zero payment days, VAT included and the open invoice type.
        /// </summary>
        protected override void DoAfterNewRecord(InvoiceEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            persistObject.Date = DateTime.Today.Date;
            persistObject.ReservedDate10 = DateTime.Today.Date;
            persistObject.PaymentDay = 0;
            persistObject.PaymentDate = DateTime.Today.Date;
            persistObject.IncludeVAT = YesNo.Yes;
            persistObject.Type = InvoiceType.Open;


            // When the record has no primary-key columns, an inventory movement DAL prepared for
            // insert without key support supplies a template row. The items lose their key
            // information and take on that row's values.
            if (persistObject.PKeyColumnCount == 0)
            {
                using (Dorlevel.DM.Core.Inventory.StHarEDM miHarDM = new Dorlevel.DM.Core.Inventory.StHarEDM())
                {
                    Dorlevel.DAL.Core.Inventory.StHarEDAL miHarTMPDAL = miHarDM.PrepareDalForInsert(pkSupport: false) as Dorlevel.DAL.Core.Inventory.StHarEDAL;
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(miHarTMPDAL.GetItemArray());
                }
            }

        }
    }

    public class InvoiceEDM : FatuIrsBaseDM<InvoiceEDAL>
    {
        protected override Dorlevel.Database.DAL.DALBaseValidation<InvoiceEDAL> GetDALValidationInstance()
        {
            return new InvoiceEValidation();
        }

        /// <summary>
        /// Relations are yielded lazily in this order: master to supplemental, master to items,
        /// items to item details, items to serials. Columns pair by array position, e.g. FTIRSIP
        /// with FKOD, FATIRS_NO with FATIRSNO and CARI_KODU with CKOD, so reordering one array
        /// changes which columns are matched.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataTable masterTable = DALMetaData.GetInternalDataTable();
            DataTable supplementalTable = DALMetaData.Supplemental.GetInternalDataTable();
            DataColumn[] parentColumns = new DataColumn[] { masterTable.Columns["FTIRSIP"], masterTable.Columns["FATIRS_NO"], masterTable.Columns["CARI_KODU"] };
            DataColumn[] childColumns = new DataColumn[] { supplementalTable.Columns["FKOD"], supplementalTable.Columns["FATIRSNO"], supplementalTable.Columns["CKOD"] };
            yield return new RCDataRelation(parentColumns, childColumns);

            masterTable = DALMetaData.GetInternalDataTable();
            DataTable itemsTable = DALMetaData.Items.GetInternalDataTable();
            parentColumns = new DataColumn[] { masterTable.Columns["FTIRSIP"], masterTable.Columns["FATIRS_NO"], masterTable.Columns["CARI_KODU"] };
            childColumns = new DataColumn[] { itemsTable.Columns["STHAR_FTIRSIP"], itemsTable.Columns["FISNO"], itemsTable.Columns["STHAR_ACIKLAMA"] };
            // This relation and the ones after it pass DataCardinality.Single; the first relation
            // uses the constructor default.
            yield return new RCDataRelation(parentColumns, childColumns, Dorlevel.Database.DAL.DataCardinality.Single);

            itemsTable = DALMetaData.Items.GetInternalDataTable();
            DataTable itemDetailsTable = DALMetaData.Items.Items.GetInternalDataTable();
            // Four-column link: FISNO to FATNO, STHAR_ACIKLAMA to CKOD, STHAR_FTIRSIP to BGTIP and
            // SIRA to SIRANO.
            parentColumns = new DataColumn[] { itemsTable.Columns["FISNO"], itemsTable.Columns["STHAR_ACIKLAMA"], itemsTable.Columns["STHAR_FTIRSIP"], itemsTable.Columns["SIRA"] };
            childColumns = new DataColumn[] { itemDetailsTable.Columns["FATNO"], itemDetailsTable.Columns["CKOD"], itemDetailsTable.Columns["BGTIP"], itemDetailsTable.Columns["SIRANO"] };
            yield return new RCDataRelation(parentColumns, childColumns, Dorlevel.Database.DAL.DataCardinality.Single);

            itemsTable = DALMetaData.Items.GetInternalDataTable();
            DataTable serialsTable = DALMetaData.Items.Serials.GetInternalDataTable();
            parentColumns = new DataColumn[] { itemsTable.Columns["INCKEYNO"] };
            childColumns = new DataColumn[] { serialsTable.Columns["STRA_INC"] };
            yield return new RCDataRelation(parentColumns, childColumns, Dorlevel.Database.DAL.DataCardinality.Single);
        }
    }


}
