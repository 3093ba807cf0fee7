/*
 * Describes how an order header table links to its child tables so the data manager can relate
 * them. DoGetRelationList yields four relations, each pairing parent columns with child columns by
 * position. In order, these link header to supplemental data, header to items, items to their own
 * sub-items, and items to serial rows. The column expression override simply defers to the base.
 */
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL;

namespace Dorlevel.DM.Core.Invoice
{
    public class OrderEDM : SipamasBaseDM<OrderEDAL>
    {
        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            return base.DoSetColumnRTMExpression(dc);
        }

        /// <summary>
        /// As an iterator, this builds each relation lazily when the caller enumerates it, always
        /// in this fixed order.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Columns pair by index: FTIRSIP with FKOD, FATIRS_NO with FATIRSNO, and CARI_KODU
            // with CKOD. This first relation passes no cardinality, unlike the three that follow.
            DataColumn[] pCol = { this.DALMetaData.GetInternalDataTable().Columns["FTIRSIP"], this.DALMetaData.GetInternalDataTable().Columns["FATIRS_NO"], this.DALMetaData.GetInternalDataTable().Columns["CARI_KODU"] };
            DataColumn[] cCol = { this.DALMetaData.Supplemental.GetInternalDataTable().Columns["FKOD"], this.DALMetaData.Supplemental.GetInternalDataTable().Columns["FATIRSNO"], this.DALMetaData.Supplemental.GetInternalDataTable().Columns["CKOD"] };

            yield return new RCDataRelation(pCol, cCol);

            // The header keys link to item columns, where CARI_KODU in the third position is
            // matched against STHAR_ACIKLAMA.
            pCol = new DataColumn[] { this.DALMetaData.GetInternalDataTable().Columns["FTIRSIP"], this.DALMetaData.GetInternalDataTable().Columns["FATIRS_NO"], this.DALMetaData.GetInternalDataTable().Columns["CARI_KODU"] };
            cCol = new DataColumn[] { this.DALMetaData.Items.GetInternalDataTable().Columns["STHAR_FTIRSIP"], this.DALMetaData.Items.GetInternalDataTable().Columns["FISNO"], this.DALMetaData.Items.GetInternalDataTable().Columns["STHAR_ACIKLAMA"] };
            yield return new RCDataRelation(pCol, cCol, DataCardinality.Single);

            // The item-to-sub-item relation uses four columns, adding SIRA matched against SIRANO
            // so links also follow the line order number.
            pCol = new DataColumn[] { this.DALMetaData.Items.GetInternalDataTable().Columns["FISNO"], this.DALMetaData.Items.GetInternalDataTable().Columns["STHAR_ACIKLAMA"], this.DALMetaData.Items.GetInternalDataTable().Columns["STHAR_FTIRSIP"], this.DALMetaData.Items.GetInternalDataTable().Columns["SIRA"] };
            cCol = new DataColumn[] { this.DALMetaData.Items.Items.GetInternalDataTable().Columns["FATNO"], this.DALMetaData.Items.Items.GetInternalDataTable().Columns["CKOD"], this.DALMetaData.Items.Items.GetInternalDataTable().Columns["BGTIP"], this.DALMetaData.Items.Items.GetInternalDataTable().Columns["SIRANO"] };
            yield return new RCDataRelation(pCol, cCol, DataCardinality.Single);

            // Serial rows join on a single key, the item's INCKEYNO against STRA_INC.
            pCol = new DataColumn[] { this.DALMetaData.Items.GetInternalDataTable().Columns["INCKEYNO"] };
            cCol = new DataColumn[] { this.DALMetaData.Items.Serials.GetInternalDataTable().Columns["STRA_INC"] };
            yield return new RCDataRelation(pCol, cCol, DataCardinality.Single);
        }
    }
}
