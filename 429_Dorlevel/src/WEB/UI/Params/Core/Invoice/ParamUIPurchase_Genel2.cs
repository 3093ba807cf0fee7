/*
 * Describes one purchase-invoice parameter screen that is drawn automatically. Each group's POP
 * editors are laid out in a small ParamUITable, keyed GR1 to GR3 with captions plus two keys
 * without captions, and the same six POPs are reported as used. It also declares that
 * MAL_BAZI_ISKONTOSU drives two other POPs, and OnDependencyCheck decides how one of them reacts
 * to its value. ParamAutoTab reads GroupingNames and GetGroupControlList to draw the frames, while
 * ParamTab evaluates the dependency pairs on callbacks and data checks.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Params;
using Dorlevel.UIService.Common;
using Dorlevel.WEB.UI.Params.Common;
using System.Web.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Params.Core.Invoice
{
    /// <summary>
    /// Gorunus parametre kumanda üzerinde kullanılacak nitelikleri taşır.
    /// Kumandaların ekran üzerindeki görüntülerinin ayarlanabildiği sınıftır.
    /// Ayarlanabilen nitelikler
    /// 
    /// - Mal Bazlı İskonto ile Mal Fazlası İskonto arasındaki hiyerarşi(Dependent POP List)
    /// - Dependent POP tanımlanmış alanın değiştirildiğinde gerçekleşecek olaylar ve sonuçları.
    /// - POP ile ilgili parametreleri ayarlanabilen alanları içerir -ControlBaseUI CAPTION etc.
    /// 
    /// </summary>
    public sealed class ParamUIPurchase_Genel2 : ParamAutoUI<ParamPOPsPurchase, AFATUPRM>
    {
        private Control BuildGR1Control(Page page)
        {
            ParamUITable prmAutoTab = new ParamUITable(page); //Otomatik çizimin yapılacağı tabloyu çizelim
            // Two columns and one row match the two POPs placed below, one per cell.
            prmAutoTab.Columns.AutoColumnCount = 2; //Sütun sayısı ve
            prmAutoTab.Rows.AutoRowCount = 1; //Satır sayısı bellidir.

            prmAutoTab.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["MAL_BAZI_ISKONTOSU"]));
            prmAutoTab.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["MAL_FAZLASI_ISKONTO"]));

            return prmAutoTab.ToTable();
        }
        /// <summary>
        /// Taban ve prmAutoTab referanslarının açıklaması için GR1 parameter fonskiyonunu referans alınız.
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        private Control BuildGR2Control(Page page)
        {
            ParamUITable prmAutoTab = new ParamUITable(page);
            prmAutoTab.Columns.AutoColumnCount = 2;
            prmAutoTab.Rows.AutoRowCount = 1;

            prmAutoTab.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["MAL_FAZLASI_KDVSI"]));
            prmAutoTab.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["MALFAZKDVSIBRUTNET"]));

            return prmAutoTab.ToTable();
        }

        private Control BuildGR3Control(Page page)
        {
            ParamUITable prmAutoTab = new ParamUITable(page);
            prmAutoTab.Columns.AutoColumnCount = 2;
            prmAutoTab.Rows.AutoRowCount = 1;

            prmAutoTab.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ISKONTO3"]));
            prmAutoTab.Rows[0].Cells[1].Items.Add(new PrmPOPControl(NECOPOPS["ISKONTO3_TANIM"]));

            return prmAutoTab.ToTable();
        }


        /// <summary>
        /// This single-cell table holds ISKONTO3 alone. The same POP is also placed in the GR3
        /// table, so it is drawn twice on the tab.
        /// </summary>
        private Control BuildNonGroup1(Page page)
        {
            ParamUITable prmAutoTab = new ParamUITable(page);
            prmAutoTab.Columns.AutoColumnCount = 1;
            prmAutoTab.Rows.AutoRowCount = 1;

            prmAutoTab.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ISKONTO3"]));
            
            return prmAutoTab.ToTable();
        }

        private Control BuildNonGroup2(Page page)
        {
            ParamUITable prmAutoTab = new ParamUITable(page);
            prmAutoTab.Columns.AutoColumnCount = 1;
            prmAutoTab.Rows.AutoRowCount = 1;

            prmAutoTab.Rows[0].Cells[0].Items.Add(new PrmPOPControl(NECOPOPS["ISKONTO3_TANIM"]));

            return prmAutoTab.ToTable();
        }

        public override GroupList GroupingNames()
        {
            // Only the GR keys get captions. ParamAutoTab matches these against the
            // GetGroupControlList keys by value, so the two NonGroup keys end up in plain panels.
            return new GroupList
            {
                { new GroupKeyName("GR1"), new GroupCaption("Grup 1") },
                { new GroupKeyName("GR2"), new GroupCaption("Grup 2") },
                { new GroupKeyName("GR3"), new GroupCaption("Grup 3") },
            };
        }

        public override GroupControlList GetGroupControlList(Page page)
        {
            // Five entries, each built fresh on every call with the given page. ParamAutoTab walks
            // this list and skips any entry whose control is unassigned.
            return new GroupControlList
            {
                { new GroupKeyName("GR1"), BuildGR1Control(page) },
                { new GroupKeyName("NonGroup1"), BuildNonGroup1(page) },
                { new GroupKeyName("GR2"), BuildGR2Control(page) },
                { new GroupKeyName("GR3"), BuildGR3Control(page) },
                { new GroupKeyName("NonGroup2"), BuildNonGroup2(page) },
            };


        }

        public override String BusinessObjectTypeName
        {
            get { return "Dorlevel.DM.Core.Invoice.AFATUPRMDM,RCBusiness"; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResouceTypes.Default, 842); }
        }

        /// <summary>
        /// Lists the same six POPs the group tables place, each once, even though ISKONTO3 and
        /// ISKONTO3_TANIM are drawn in two tables.
        /// </summary>
        public override IEnumerable<NECOPOP> UsedPOPKeyList()
        {
            yield return NECOPOPS["MAL_BAZI_ISKONTOSU"];
            yield return NECOPOPS["MAL_FAZLASI_ISKONTO"];
            yield return NECOPOPS["MAL_FAZLASI_KDVSI"];
            yield return NECOPOPS["MALFAZKDVSIBRUTNET"];
            yield return NECOPOPS["ISKONTO3"];
            yield return NECOPOPS["ISKONTO3_TANIM"];

        }

        /// <summary>
        /// Both pairs have the same source. When MAL_BAZI_ISKONTOSU changes, ParamTab finds the
        /// controls for each affected POP key and runs OnDependencyCheck once per matching control.
        /// </summary>
        public override IEnumerable<POPDependency> DependentPOPs()
        {
            yield return new POPDependency(NECOPOPS["MAL_BAZI_ISKONTOSU"], NECOPOPS["MAL_FAZLASI_ISKONTO"]);           
            yield return new POPDependency(NECOPOPS["MAL_BAZI_ISKONTOSU"], NECOPOPS["MAL_FAZLASI_KDVSI"]);
        }

        public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, String scrPOPValue, ref DependencyState affectedPOPState)
        {
            // Only this pair changes the state. For the MAL_FAZLASI_ISKONTO pair the state stays
            // as ParamTab created it: enabled, with no reset.
            if (srcPOP == NECOPOPS["MAL_BAZI_ISKONTOSU"] && affectedPOP == NECOPOPS["MAL_FAZLASI_KDVSI"])
            {
                affectedPOPState.ShallReset = true;
                // With source value H the affected editor is disabled and set to RESET. Any other
                // value, empty included, enables it and sets RESTORED; for example, E gives
                // enabled and RESTORED.
                affectedPOPState.value = (scrPOPValue == "H") ? "RESET" : "RESTORED" ;
                affectedPOPState.Enabled = (scrPOPValue == "H") ? false : true;
            }
        }
    }
}
