/*
 * Maps opportunity product properties to columns of TBLCRMFIRSATURUN through PropertyMapping
 * attributes. It also answers member lookups for that table name with the processor's product
 * collection. CRMFirsatUrunItems wraps a CRMFirsatUrunDAL and seeds each new product row with
 * fixed starting values.
 */
using System.Collections;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.NECO;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Accounting;

namespace Dorlevel.BLL.Core.CRM
{
    [PropertyMapping("VariantConfigurationCode", "YAPKOD", "TBLCRMFIRSATURUN")]
    [PropertyMapping("CandidateCode", "FIRSATKOD", "")]
    [PropertyMapping("Order", "SIRA", "TBLCRMFIRSATURUN")]
    [PropertyMapping("OpportunityCode", "FIRSATKOD", "TBLCRMFIRSATURUN")]
    [PropertyMapping("FxPrice", "DOVFIAT", "TBLCRMFIRSATURUN")]
    [PropertyMapping("Conversion", "CEVRIM", "TBLCRMFIRSATURUN")]
    [PropertyMapping("UnitOfMeasure", "OLCUBR", "TBLCRMFIRSATURUN")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "TBLCRMFIRSATURUN")]
    [PropertyMapping("FxType", "DOVIZTIPI", "TBLCRMFIRSATURUN")]
    [PropertyMapping("Item_Code", "STOK_KODU", "TBLCRMFIRSATURUN")]
    [PropertyMapping("Quantity", "MIKTAR", "TBLCRMFIRSATURUN")]
    [PropertyMapping("Price", "FIYAT", "TBLCRMFIRSATURUN")]
    public class CRMFirsatProcessor : CRMAdayFirsatBaseProcessor<CRMFirsatEDAL, CRMFirsatUrunDAL, CRMFirsatUrunItems>
    {
        /// <summary>
        /// The member name "TBLCRMFIRSATURUN" is the same table name used in the attributes above,
        /// and it resolves to fProducts. Any other name falls through to the base lookup.
        /// </summary>
        protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
            switch (memberName)
            {
                case "TBLCRMFIRSATURUN":
                    return fProducts;
            }
            return base.GetMemberObject(memberName, parentKey, membersInfo);
        }
    }

    public class CRMFirsatUrunItems : ProductsBase<CRMFirsatUrunDAL>
    {
        public CRMFirsatUrunItems(CRMFirsatUrunDAL ffirsaturundal) : base(ffirsaturundal)
        {
        }

        public CRMFirsatUrunItems() : base()
        {
        }

        /// <summary>
        /// Seeds the product DAL with fixed code and item code strings, and sets order 1 so the
        /// first product line starts at position one.
        /// </summary>
        protected override void DoInitializeProductDAL()
        {
            fAdayfirsatUrunBaseDAL.Code = "0001";
            fAdayfirsatUrunBaseDAL.Item_Code = "000001";
            fAdayfirsatUrunBaseDAL.Order = 1;

        }
    }
}
