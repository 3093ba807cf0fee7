namespace Dorlevel.DM.Core.Customer
{
    using System.Collections.Generic;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Customer;
    using System.Data;
    using Dorlevel.Database.SQLQuery;

    ///<summary>
    /// CASABITEX tablosuna karşılık gelen DataManager nesnesi.
    ///</summary>
    public class CASABITEXEDM : TblCaSabitDMBase<CaSabitExEDAL>
    {
        /// <summary>
        /// CASABITEXE tablosu ile ilişkilendirilen tabloların
        /// relation bilgileri oluşturulur.
        /// </summary>
        /// <returns>IEnumerable'dan implement edilen RCDataRelation tipinde bir nesne döner.</returns>
        protected override System.Collections.Generic.IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // The parent key is CARI_KOD in the main table. The processors rely on it when they
            // create a supplemental row carrying the customer code.
            DataColumn[] pCol = new DataColumn[] {
                this.DALMetaData.GetInternalDataTable().Columns["CARI_KOD"]
            };
            // The child key is CARI_KOD in the supplemental table.
            DataColumn[] cCol = new DataColumn[] {
                this.DALMetaData.Supplemental.GetInternalDataTable().Columns["CARI_KOD"]
            };

            // This method returns a single relation. Because it is an iterator, the columns are
            // looked up only when the caller enumerates the result.
            yield return new RCDataRelation(pCol, cCol);
        }
    }
}
