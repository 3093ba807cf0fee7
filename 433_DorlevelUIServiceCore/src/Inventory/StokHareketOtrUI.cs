namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// Stok hareketleri otomatik boyutlandırmada sorgulamada kullanıcağımız UI sıfı
    /// </summary>
    public class StokHareketOtrUI : Dorlevel.Core.UI.NECOUI<POPS.Core.Stok.StokHareketOtrPOPS>
    {
        /// <summary>
        /// Hangi DM ile ilişkili olduğu 
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // This class sets only the catalog and the caption. It overrides no grid columns, so
            // it uses the NECOUI defaults.
            get { return Catalog.Catalogs.BLL.Core.Budget.BUDGET_REPORT_AJMMANAGER; }
        }

        /// <summary>
        /// Programın sekme üzerindeki Başlığı
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
          //"Stok Hareket Otomatik Boyutlandırma Sorgulama"
          get { return new Dorlevel.Core.LanguageResource(45, 683); }
        }
    }
}
