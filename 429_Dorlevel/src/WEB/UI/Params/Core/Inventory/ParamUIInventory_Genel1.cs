namespace Dorlevel.WEB.UI.Params.Core.Inventory
{
    using System.Collections.Generic;
    using System.Web.UI;

    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.UIService.Common;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.POPS.Core.Stok;
    using Dorlevel.WEB.UI.Params.Common;

    /// <summary>
    /// Otomatik yüklenen modülün Genel sekmesi.
    /// </summary>
    public sealed class ParamUIInventory_Genel1 : ParamAutoUI<ParamPOPsInventory, STOKPARAMDAL>
    {
        /// <summary>
        /// GR1 grubu Control üretici fonksiyonu.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        Control BuildGR1Control(Page page)
        {
            ParamUITable paramTable = new ParamUITable(page);
            // Two columns by three rows gives six cells. Rows and Cells indexes must stay below
            // AutoRowCount and AutoColumnCount.
            paramTable.EditorLayout = ParamEditorLayout.Horizontal;
            paramTable.Columns.AutoColumnCount = 2;
            paramTable.Rows.AutoRowCount = 3;

            // Satır 1 sütun 1.
            paramTable.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["Supplier"]));

            // Satır 2 sütun 1.
            paramTable.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["EnglishName"]));

            // Satır 3 sütun 1.
            paramTable.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["CheckDigit"]));

            // Satır 1 sütun 2.
            paramTable.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar4"]));

            // Satır 2 sütun 2.
            paramTable.Rows[1].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["ProducerCode"]));

            // Satır 3 sütun 2.
            paramTable.Rows[2].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar1"]));

            // Paramaetreleri tabloya dönüştür.
            return paramTable.ToTable();
        }//function

        /// <summary>
        /// GR2 grubu Control üretici fonksiyonu.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        Control BuildGR2Control(Page page)
        {
            ParamUITable paramTable = new ParamUITable(page);
            paramTable.EditorLayout = ParamEditorLayout.Horizontal;
            // One column by two rows gives two cells, indexed 0 and 1.
            paramTable.Columns.AutoColumnCount = 1;
            paramTable.Rows.AutoRowCount = 2;

            // Satır 1 sütun 1.
            paramTable.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar5"]));

            // Satır 2 sütun 1.
            paramTable.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar8"]));

            // Paramaetreleri tabloya dönüştür.
            return paramTable.ToTable();
        }//function

        /// <summary>
        /// GR3 grubu Control üretici fonksiyonu.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        Control BuildGR3Control(Page page)
        {
            ParamUITable paramTable = new ParamUITable(page);
            paramTable.EditorLayout = ParamEditorLayout.Horizontal;
            // One column by two rows gives two cells for the planning parameters.
            paramTable.Columns.AutoColumnCount = 1;
            paramTable.Rows.AutoRowCount = 2;

            // Satır 1 sütun 1.
            paramTable.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar6"]));

            // Satır 2 sütun 1.
            paramTable.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar7"]));

            // Paramaetreleri tabloya dönüştür.
            return paramTable.ToTable();
        }//function

        /// <summary>
        /// GR4 grubu Control üretici fonksiyonu.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        Control BuildGR4Control(Page page)
        {
            ParamUITable paramTable = new ParamUITable(page);
            paramTable.EditorLayout = ParamEditorLayout.Horizontal;
            paramTable.Columns.AutoColumnCount = 1;
            // One column by three rows gives three cells for the cost parameters.
            paramTable.Rows.AutoRowCount = 3;

            // Satır 1 sütun 1.
            paramTable.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["CostSystem"]));

            // Satır 2 sütun 1.
            paramTable.Rows[1].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar2"]));

            // Satır 3 sütun 1.
            paramTable.Rows[2].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ReservedChar3"]));

            // Paramaetreleri tabloya dönüştür.
            return paramTable.ToTable();
        }//function

        /// <summary>
        /// Parametre gruplama resimlerini yapan fonksiyon.
        /// </summary>
        public override GroupList GroupingNames()
        {
            // The group keys here must match those in GetGroupControlList. GR1 and GR2 have empty
            // captions.
            return new GroupList() { 
                    {new GroupKeyName("GR1"), new GroupCaption("")},
                    {new GroupKeyName("GR2"), new GroupCaption("")},
                    {new GroupKeyName("GR3"), new GroupCaption("Planlama Kayıt Parametreleri")},
                    {new GroupKeyName("GR4"), new GroupCaption("Maliyet Parametreleri")}};
        }//function

        /// <summary>
        /// Parametre gruplama resimlerinin sayfadaki görünümü.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public override GroupControlList GetGroupControlList(Page page)
        {
            // New controls are built for the given page on each call.
            return new GroupControlList()
            {
                    {new GroupKeyName("GR1"), BuildGR1Control(page)},
                    {new GroupKeyName("GR2"), BuildGR2Control(page)},
                    {new GroupKeyName("GR3"), BuildGR3Control(page)},
                    {new GroupKeyName("GR4"), BuildGR4Control(page)}};
        }//function

        /// <summary>
        /// Bu tabda bağımlılık olmadığı için fonksiyon çağırılmaz.
        /// </summary>
        public override IEnumerable<POPDependency> DependentPOPs()
        {
            // An empty sequence, so there are no dependency pairs for OnDependencyCheck to handle.
            yield break;
        }//function

        /// <summary>
        /// Bu tabda bağımlılık olmadığı için fonksiyon çağırılmaz.
        /// </summary>
        public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, string scrPOPValue, ref DependencyState affectedPOPState)
        {
        }//function

        /// <summary>
        /// Bu tabda kullanılan NECOPOP nesneleri.
        /// </summary>
        public override IEnumerable<NECOPOP> UsedPOPKeyList()
        {
            // This is an iterator, so NECOPOPS is read only when the sequence is enumerated, not
            // when the method is called.
            yield return this.NECOPOPS["Supplier"];
            yield return this.NECOPOPS["EnglishName"];
            yield return this.NECOPOPS["CostSystem"];
            yield return this.NECOPOPS["CheckDigit"];
            yield return this.NECOPOPS["ProducerCode"];
            yield return this.NECOPOPS["ReservedChar1"];
            yield return this.NECOPOPS["ReservedChar2"];
            yield return this.NECOPOPS["ReservedChar3"];
            yield return this.NECOPOPS["ReservedChar4"];
            yield return this.NECOPOPS["ReservedChar5"];
            yield return this.NECOPOPS["ReservedChar6"];
            yield return this.NECOPOPS["ReservedChar7"];
            yield return this.NECOPOPS["ReservedChar8"];
        }//function

        /// <summary>
        /// Veri tabanı iş nesnesi tipi.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // The string is in "type name, assembly name" form, so renaming the class or the
            // assembly means updating it.
            get { return @"Dorlevel.DM.Inventory.STOKPARAMDM,RCBusiness"; }
        }

        /// <summary>
        /// Sekmenin zıplar başlıklardaki ismi.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(21, 64); }
        }
    }//class
}//namespace
