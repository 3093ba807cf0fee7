/*
 * Builds the business-layer processor for candidate and opportunity records, which pairs an EDAL
 * of type T with a product list P made over that EDAL's Items. Each constructor runs the base
 * constructor first and then builds fProducts by reflection from Data.Items. This order matters
 * because Data only returns the fData that the base constructor leaves behind. CRMAdayProcessor
 * returns that same list when the member TBLCRMADAYURUN is asked for. ProductsBase wraps each DAL
 * row in a Product and keeps list index i matched to DAL row i through insert and delete.
 * CRMAdayUrunItems gives every new product row its starting values.
 */
namespace Dorlevel.BLL.Core.CRM
{
    using System;

    using Dorlevel.Core;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.NECO;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Database.DAL;

    // EDAL aday ve firsat tabloları için olan proses sınıfı
    // firsat/aday sınıfı için kullanılacak.
    [PropertyMapping("Private", "GIZLI")]
    [PropertyMapping("StatusDate", "DURUMTARIHI")]
    [PropertyMapping("CustomerCode", "CARI_KOD")]
    [PropertyMapping("MarketingActivityCode", "PAZAKTKOD")]
    [PropertyMapping("CRMUserCode", "CRMKULKOD")]
    [PropertyMapping("RecordValueType", "KAYITDEGTIP")]
    [PropertyMapping("Status", "DURUM")]
    [PropertyMapping("SalesLevelCode", "SATASAMAKOD")]
    [PropertyMapping("LossCauseCode", "KAYIPNEDENKOD")]
    [PropertyMapping("Description", "ACIKLAMA")]
    [PropertyMapping("Probability", "OLASILIK")]
    [PropertyMapping("SalesValues", "SATISDEGER")]
    [PropertyMapping("FXType", "DOVIZTIPI")]
    [PropertyMapping("FXSalesValue", "DOVSATISDEGER")]
    [PropertyMapping("ClosingDate", "KAPANISTARIHI")]
    [PropertyMapping("EstimatedClosingDate", "D_YEDEK1")]
    [PropertyMapping("LossCauseCode", "KAYIPNEDENKOD")]

    public class CRMAdayFirsatBaseProcessor<T, N, P> : DALProcessor<T> 
        where T : CRMAdayFirsatBaseEDAL<N>
        where N : AdayFirsatUrunBaseDAL
        where P : ProductsBase<N>
    {
        /// <summary>
        /// Product list over Data.Items, built in both constructors. CRMAdayProcessor returns this
        /// instance for TBLCRMADAYURUN, so edits reach the DAL rows it wraps.
        /// </summary>
        protected P fProducts;
        private T Data
        {
            get { return fData; }
        }

        /// <summary>
        /// Creates the EDAL by reflection, so T needs a public parameterless constructor or
        /// CreateInstance throws.
        /// </summary>
        protected override T GetNewEDAL()
        {
            return (T)System.Activator.CreateInstance(typeof(T));
        }

        /// <summary>
        /// Passes Data.Items as the only constructor argument, so P must have a public constructor
        /// taking that object, as CRMAdayUrunItems(CRMAdayUrunDAL) does.
        /// </summary>
        private P GetProductsInstance()
        {
            return (P)System.Activator.CreateInstance(typeof(P), new object[] {this.Data.Items});
        }

        /// <summary>
        /// Build fProducts only after base(dal) has run, because GetProductsInstance reads
        /// Data.Items.
        /// </summary>
        public CRMAdayFirsatBaseProcessor(T dal)
            : base(dal)
        {
            this.fProducts = this.GetProductsInstance();
        }

        /// <summary>
        /// Same order as the other constructor: Data.Items is read only after base() returns.
        /// </summary>
        public CRMAdayFirsatBaseProcessor()
            : base()
        {
            this.fProducts = this.GetProductsInstance();
        }
    }

    /// <summary>
    /// The product columns map to TBLCRMADAYURUN, and that table name is the member name
    /// GetMemberObject switches on below.
    /// </summary>
    [PropertyMapping("UnitOfMeasure", "OLCUBR", "TBLCRMADAYURUN")]
    [PropertyMapping("CandidateCode", "ADAYKOD", "TBLCRMADAYURUN")]
    [PropertyMapping("Item_Code", "STOK_KODU", "TBLCRMADAYURUN")]
    [PropertyMapping("Quantity", "MIKTAR", "TBLCRMADAYURUN")]
    [PropertyMapping("Price", "FIYAT", "TBLCRMADAYURUN")]
    [PropertyMapping("FxPrice", "DOVFIAT", "TBLCRMADAYURUN")]
    [PropertyMapping("CandidateCode", "ADAYKOD")]//Bunu process'e set edilmesi için yazdım.
    [PropertyMapping("Order", "SIRA", "TBLCRMADAYURUN")]
    [PropertyMapping("VariantConfigurationCode", "YAPKOD", "TBLCRMADAYURUN")]
    [PropertyMapping("ProjectCode", "PROJE_KODU","TBLCRMADAYURUN")]
    [PropertyMapping("FxType", "DOVIZTIPI", "TBLCRMADAYURUN")]
    [PropertyMapping("Conversion", "CEVRIM", "TBLCRMADAYURUN")]

    public class CRMAdayProcessor :
        CRMAdayFirsatBaseProcessor<CRMAdayEDAL, CRMAdayUrunDAL, 
        CRMAdayUrunItems
        >
    {
        /// <summary>
        /// For TBLCRMADAYURUN this hands back the existing fProducts rather than building a new
        /// object, so mapped product values land in the list already tied to the EDAL's Items.
        /// Every other member name goes to the base implementation.
        /// </summary>
        protected override object GetMemberObject(string memberName, object[] parentKey, System.Collections.Hashtable membersInfo)
        {
            switch (memberName)
            {
                case "TBLCRMADAYURUN":
                    return this.fProducts;
            }

            return base.GetMemberObject(memberName, parentKey, membersInfo);
        }

    }

    /// <summary>
    /// List of Product wrappers, one per row of the product DAL, in row order. It stays usable only
    /// while that order is kept, which is why inserts commit before wrapping and deletes remove the
    /// same index from both sides.
    /// </summary>
    [Serializable]
    public class ProductsBase<T> :
        BLLList<Product> where T : AdayFirsatUrunBaseDAL
    {
        /// <summary>
        /// Product DAL the list mirrors. It is set only by the one-argument constructor and stays
        /// null after the parameterless one.
        /// </summary>
        protected T fAdayfirsatUrunBaseDAL;


        /// <summary>
        /// Insert path: the row is committed to the DAL before it is wrapped, so the list and the
        /// DAL grow together.
        /// </summary>
        protected override object DoGetInsertItem()
        {
            return this.InternalAddNewItem();
        }

        /// <summary>
        /// The new product row is committed at once with its starting values and wrapped, so list
        /// index i keeps referring to DAL row i.
        /// </summary>
        protected Product InternalAddNewItem()
        {
            fAdayfirsatUrunBaseDAL.StartNewRecord();
            DoInitializeProductDAL();
            fAdayfirsatUrunBaseDAL.CommitNewRecord();

            Product product = new Product(fAdayfirsatUrunBaseDAL.CurrentRow);
            Add(product);
            return product;
        }

        /// <summary>
        /// Update hands back the existing wrapper at that index and does not touch the DAL.
        /// </summary>
        protected override object DoGetUpdateItem(int activeRowIndex)
        {
            return this[activeRowIndex];
        }

        /// <summary>
        /// A template row with the starting values; the new record is rolled back before return.
        /// </summary>
        protected override object DoGetNewItem()
        {
            fAdayfirsatUrunBaseDAL.StartNewRecord();
            try
            {
                DoInitializeProductDAL();
                return fAdayfirsatUrunBaseDAL.CurrentRow;
            }
            finally
            {
                // The return expression is evaluated before this finally block runs, so the caller
                // gets the CurrentRow reference read before RollBackNewRecord.
                fAdayfirsatUrunBaseDAL.RollBackNewRecord();
            }
        }

        /// <summary>
        /// Deletes DAL row i first, then removes list item i, so both shrink at the same position
        /// and index i keeps pointing at the same record.
        /// </summary>
        protected override void DoDeleteItem(int activeRowIndex)
        {
            fAdayfirsatUrunBaseDAL.DeleteByIndex(activeRowIndex);
            Remove(this[activeRowIndex]);
        }

        protected override NECODALRoot DoGetDALRoot()
        {
            return fAdayfirsatUrunBaseDAL;
        }

        /// <summary>
        /// Hook for starting column values. It runs between StartNewRecord and either
        /// CommitNewRecord (insert) or RollBackNewRecord (template), and does nothing by default.
        /// </summary>
        protected virtual void DoInitializeProductDAL()
        { }

        /// <summary>
        /// Wraps each existing row in table order, which gives the list index equal to DAL row
        /// index that the other members rely on.
        /// </summary>
        public ProductsBase(T fadayfirsaturunbasedal)
        {
            this.fAdayfirsatUrunBaseDAL = fadayfirsaturunbasedal;
            foreach (System.Data.DataRow row in fAdayfirsatUrunBaseDAL.GetInternalDataTable().Rows)
            {
                Add(new Product(row));
            }
        }

        public ProductsBase()
        {
            
        }
    }

    public class CRMAdayUrunItems :
        ProductsBase<CRMAdayUrunDAL>
    {
        /// <summary>
        /// Every inserted row and every template row starts with Code "0001", Item_Code "000001"
        /// and Order 1.
        /// </summary>
        protected override void DoInitializeProductDAL()
        {
            fAdayfirsatUrunBaseDAL.Code = "0001";
            fAdayfirsatUrunBaseDAL.Item_Code = "000001";
            fAdayfirsatUrunBaseDAL.Order = 1;
        }

        public CRMAdayUrunItems(CRMAdayUrunDAL fadayurundal):base(fadayurundal)
        {
            
        }

        public CRMAdayUrunItems()
        {
        }
    }
}
