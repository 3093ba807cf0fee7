/*
 * Declares how the quotation header data set links to its supplemental record, its item lines,
 * each line's sub-records and each line's serials. This lets the data layer tie child rows to
 * their parent through composite keys.
 */
namespace Dorlevel.DM.Core.RQ
{
    using System.Collections.Generic;
    using System.Data;

    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.RQ;

    public class TEKLIFMASEDM : TEKLIFMASBaseDM<TEKLIFMASEDAL>
    {
        /// <summary>
        /// Returns the base result unchanged.
        /// </summary>
        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            return base.DoSetColumnRTMExpression(dc);
        }

        /// <summary>
        /// Relations are produced lazily by an iterator, one per yield. Each relation pairs parent
        /// columns with child columns by position, so reordering either array matches the wrong
        /// columns.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Header to supplemental record on document type, number and customer code; unlike the
            // other relations it passes no cardinality.
            yield return new RCDataRelation(new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["FTIRSIP"],
                                                               DALMetaData.GetInternalDataTable().Columns["FATIRS_NO"],
                                                               DALMetaData.GetInternalDataTable().Columns["CARI_KODU"] },
                                            new DataColumn[] { DALMetaData.Supplemental.GetInternalDataTable().Columns["FKOD"],
                                                               DALMetaData.Supplemental.GetInternalDataTable().Columns["FATIRSNO"],
                                                               DALMetaData.Supplemental.GetInternalDataTable().Columns["CKOD"] });

            // Header to item lines; the header's customer code is matched against STHAR_ACIKLAMA
            // on the lines.
            yield return new RCDataRelation(new DataColumn[] { DALMetaData.GetInternalDataTable().Columns["FTIRSIP"],
                                                               DALMetaData.GetInternalDataTable().Columns["FATIRS_NO"],
                                                               DALMetaData.GetInternalDataTable().Columns["CARI_KODU"] },
                                            new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["STHAR_FTIRSIP"],
                                                               DALMetaData.Items.GetInternalDataTable().Columns["FISNO"],
                                                               DALMetaData.Items.GetInternalDataTable().Columns["STHAR_ACIKLAMA"] },
                                            DataCardinality.Single);

            // Item line to its sub-records on four columns, with the line's SIRA matched to
            // SIRANO.
            yield return new RCDataRelation(new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["FISNO"],
                                                               DALMetaData.Items.GetInternalDataTable().Columns["STHAR_ACIKLAMA"],
                                                               DALMetaData.Items.GetInternalDataTable().Columns["STHAR_FTIRSIP"],
                                                               DALMetaData.Items.GetInternalDataTable().Columns["SIRA"] },
                                            new DataColumn[] { DALMetaData.Items.Items.GetInternalDataTable().Columns["FATNO"],
                                                               DALMetaData.Items.Items.GetInternalDataTable().Columns["CKOD"],
                                                               DALMetaData.Items.Items.GetInternalDataTable().Columns["BGTIP"],
                                                               DALMetaData.Items.Items.GetInternalDataTable().Columns["SIRANO"] },
                                            DataCardinality.Single);

            // Item line to its serial rows through the single key INCKEYNO = STRA_INC.
            yield return new RCDataRelation(new DataColumn[] { DALMetaData.Items.GetInternalDataTable().Columns["INCKEYNO"] },
                                            new DataColumn[] { DALMetaData.Items.Serials.GetInternalDataTable().Columns["STRA_INC"] },
                                            DataCardinality.Single);

        }
    }
}
