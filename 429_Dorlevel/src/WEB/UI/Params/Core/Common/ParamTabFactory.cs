namespace Dorlevel.WEB.UI.Params.Core.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dorlevel.Core;
    using Dorlevel.UIService.Common;
    using Dorlevel.POPS;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.Common;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Common;
    using Dorlevel.WEB.UI.Params.Common;


    /// <summary>
    /// Parametre ekranı sekmelerini oluşturan fabrika nesnesi.
    /// </summary>
    public static class ParamTabFactory
    {
        /// <summary>
        /// Parametre ekranı bilgilerini içeren liste 
        /// </summary>
        private static List<TabFullInfo> TabInfoList = new List<TabFullInfo>();

        /// <summary>
        /// Sınıf oluşturulduğunda sekme bilgileri için 
        /// TabInfo nesneleri oluşturur.
        /// </summary>
        static ParamTabFactory()
        {
            // Modülüne ait bütün girdiler tek tek eklenmelidir.
            RegisterTabs();
        }//function

        /// <summary>
        /// İlgili modüle ait sekmelerin dette listesini verir.
        /// </summary>
        /// <param name="PackageID">Bölüm tanımlayıcı kimlik.</param>
        /// <param name="ModuleID">Modül kimliği.</param>
        /// <param name="ProgID">Program kimliği.</param>
        public static TabFullInfo[] FindTabInfos(Int32 PackageID, Int32 ModuleID, Int32 ProgID)
        {
            // Any Int32 casts to the enum without a check; an undefined value simply matches no
            // tab.
            PackageType packType = (PackageType)PackageID;

            // Tabs that share a TabOrder are ordered by caption, so the result order does not
            // depend on registration order.
            var tabFullInfoList = TabInfoList
                        .Where((item) => { return item.PackageType == packType && item.ModID == ModuleID && item.ProgID == ProgID; })
                        .OrderBy((item) => { return item.TabOrder; })
                        .ThenBy((item) => { return item.CaptionResource.Caption; })
                        .ToArray();

            return tabFullInfoList;
        }//function

        /// <summary>
        /// İlgili sekue ait bilgiyi verir.
        /// </summary>
        /// <param name="PackageID">Bölüm tanımlayıcı kimlik.</param>
        /// <param name="ModuleID">Modül kimliği.</param>
        /// <param name="ProgID">Program kimliği.</param>
        public static TabFullInfo FindTab(Int32 PackageID, Int32 ModuleID, Int32 ProgID, Int32 TabOrder)
        {
            PackageType packType = (PackageType)PackageID;

            // The lookup key is package, module, program and tab order.
            var tabFullInfoList = TabInfoList
                        .Where((item) => { return item.PackageType == packType && item.ModID == ModuleID && item.ProgID == ProgID && item.TabOrder == TabOrder; })
                        .ToArray();

            // Tek bir kayıt varsa onu dön.
            if (RCCoreLib.Assigned(tabFullInfoList) && tabFullInfoList.Length == 1)
                return tabFullInfoList[0];

            // Aksi halde null dön.
            return null;
        }//function

        /// <summary>
        /// İlgili modüle ait sekmelerin sıra numaralarının listesini.
        /// </summary>
        /// <param name="PackageID">Bölüm tanımlayıcı kimlik.</param>
        /// <param name="ModuleID">Modül kimliği.</param>
        public static List<TabFullInfo> GetTabOrderList(Int32 PackageID, Int32 ModuleID)
        {
            PackageType packType = (PackageType)PackageID;

            // Orders by program first, so the tabs of every program in the module come back
            // grouped.
            var tabFullInfoList = TabInfoList
                        .Where((item) => { return item.PackageType == packType && item.ModID == ModuleID; })
                        .OrderBy((item) => { return item.ProgID; })
                        .ThenBy((item) => { return item.TabOrder; })
                        .ThenBy((item) => { return item.CaptionResource.Caption; })
                        .ToArray();

            return new List<TabFullInfo>(tabFullInfoList);
        }

        /// <summary>
        /// İlgili modüle ait sekmelerin sıra numaralarının listesini.
        /// </summary>
        /// <param name="PackageID">Bölüm tanımlayıcı kimlik.</param>
        /// <param name="ModuleID">Modül kimliği.</param>
        /// <param name="ProgID">Program kimliği.</param>
        /// <returns></returns>
        public static List<InfoStruct> GetTabOrderList(Int32 PackageID, Int32 ModuleID, Int32 ProgID)
        {
            PackageType packType = (PackageType)PackageID;

            var tabFullInfoList = TabInfoList
                        .Where((item) => { return item.PackageType == packType && item.ModID == ModuleID && item.ProgID == ProgID; })
                        .OrderBy((item) => { return item.TabOrder; })
                        .ThenBy((item) => { return item.CaptionResource.Caption; })
                        .Select((item) => { return new InfoStruct(item.TabOrder, item.CaptionResource.Caption); })
                        .ToArray();

            return new List<InfoStruct>(tabFullInfoList);
        }//function


        /// <summary>
        /// Sekmelerin gösterdiği ilgili pop veri tiplerini ve kullanılan pop listesini vermek için 
        /// oluşturulan ParamOptions nesnesi üretir.
        /// </summary>
        /// <param name="TI">Sekme bilgileri nesnesi.</param>
        /// <returns>ParamOptions</returns>
        public static ParamOptions GetTabParamOptions(TabFullInfo TI)
        {
            // Convert.ToInt32 on the enum gives its underlying number, the reverse of the cast in
            // the lookups.
            ParamOptions pops = new ParamOptions(Convert.ToInt32(TI.PackageType), TI.ModID, TI.ProgID, TI.TabOrder);
            pops.POPsType = TI.POPsType;
            pops.SetUsedPOPKeyList(TI.UsedPOPKeyList);

            return pops;
        }

        /// <summary>
        /// Bütün modüller için tanımlamalar.
        /// </summary>
        private static void RegisterTabs()
        {
            // Toptancı Fatura
            AddCustomTabInfo(PackageType.TEMELSET, 1, 9, 0, "Genel 1", "~/ParamUIPurchase_Genel1Ctrl.ascx", typeof(Dorlevel.WEB.UI.Params.Core.Invoice.ParamUIPurchase_Genel1));
            // Module 1, program 9 has one custom tab, which loads a control file, and one auto
            // tab, which is built from its UI type.
            AddAutoTabInfo(PackageType.TEMELSET, 1, 9, 1, "Genel 2",  typeof(Dorlevel.WEB.UI.Params.Core.Invoice.ParamUIPurchase_Genel2));
            
            // Müşteri Kart
            AddAutoTabInfo(PackageType.TEMELSET, 5, 1, 0, "Genel", typeof(Dorlevel.WEB.UI.Params.Core.Customer.ParamUICustomer_Genel1));
            AddAutoTabInfo(PackageType.TEMELSET, 5, 1, 1, "Kullanıcı Tanımlı Sahalar",typeof(Dorlevel.WEB.UI.Params.Core.Customer.ParamUICustomer_Kullan1));

            // CRM Güvenlik
            AddAutoTabInfo(PackageType.TEMELSET, 42, 4, 0, "_Güvenlik", typeof(Dorlevel.WEB.UI.Params.Core.CRM.CRMParamUI_Security));

            // CRM Öndeğer Tanımları.
            AddAutoTabInfo(PackageType.TEMELSET, 42, 4, 1, "_Öndeğer Tanımlamaları", typeof(Dorlevel.WEB.UI.Params.Core.CRM.CRMParamUI_DefaultDefinition));

            // CRM Şikayet Genel
            AddAutoTabInfo(PackageType.TEMELSET, 42, 4, 2, "_Şikayet Genel", typeof(Dorlevel.WEB.UI.Params.Core.CRM.CRMParamUI_ComplaintGeneral));

            // CRM Genelş Ayarlar Şirket Genel.
            AddAutoTabInfo(PackageType.TEMELSET, 42, 4, 3, "_Genel Şirket Ayarlar", typeof(Dorlevel.WEB.UI.Params.Core.CRM.CRMParamUI_CompanySettings));
               
        }//function

        /// <summary>
        /// Sekme parametrelerinin tanımı için TabInfo nesnesi ekler.
        /// </summary>
        /// <param name="packageType">Bölüm tanımlayıcı parametre.</param>
        /// <param name="ModID">Modül kimliği.</param>
        /// <param name="ProgID">Program kimliği.</param>
        /// <param name="TabOrder">Sekme sırası.</param>
        /// <param name="Caption">Sayfa üzerinde gösterilen caption.</param>
        /// <param name="TabType">Sekmenin üst bilgileri için oluşturulacak ise auto, gövdesi için kullanılacak ise custom.</param>
        /// <param name="Source">Eğer custom ise gövdeyi oluşturacak sekme, auto ise yerine geçeceği sınıfın tam ismi.</param>
        /// <param name="popsType">Sekmede kullanılan pop sınıf nesnesi.</param>
        /// <param name="usedPopList">Sekmede kullanılan pop listesi.</param>
        private static void AddTabInfo(PackageType packageType, Int32 ModID, Int32 ProgID, Int32 TabOrder, String Caption,
            RCParamTabType TabType, String Source, String popsType, IEnumerable<NECOPOP> usedPopList)
        {
            TabFullInfo newTab = new TabFullInfo();

            newTab.PackageType = packageType;
            newTab.ModID = ModID;
            newTab.ProgID = ProgID;
            newTab.TabOrder = TabOrder;
            // The caption is held as a fixed string resource, and the lookups sort by its Caption.
            newTab.CaptionResource = new StringCaptionResource(Caption);
            newTab.TabType = TabType;
            newTab.Source = Source;
            newTab.POPsType = popsType;

            // A null list adds no keys; otherwise each POPKey is copied into a new string.
            IEnumerable<string> listKeys = RCCoreLib.Assigned(usedPopList) 
                ? usedPopList.Select(p => { return new string(p.POPKey.ToCharArray()); })
                : null;

            // AddRange enumerates the key sequence once, here at registration time.
            if(RCCoreLib.Assigned(listKeys))
                newTab.UsedPOPKeyList.AddRange(listKeys);

            // Nothing rejects a duplicate key, and a duplicate makes FindTab return null for that
            // tab.
            TabInfoList.Add(newTab);
        }//function

        /// <summary>
        /// Verilen türü oluşturur ve oluşturduğu nesnenin IParamBaseUI'dan miras aldığını testeder.
        /// </summary>
        /// <param name="UIType">Oluşturulacak tür.</param>
        /// <returns>ParamBaseUI</returns>
        static IParamBaseUI GetUIBase(Type UIType)
        {
            // Every registered UI type is instantiated once inside the static constructor. An
            // exception here surfaces as TypeInitializationException on every later use of
            // ParamTabFactory.
            object baseObject = TypeCaching.CreateInstance(UIType);

            // The as cast yields null for a type that does not implement IParamBaseUI, and the
            // check below reports that null with the type's name.
            IParamBaseUI uiBase = baseObject as IParamBaseUI;

            // Hata varsa hata fırlat.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(uiBase),
                String.Format("IParamBaseUI interface is not implemented by given UIType {0}", UIType.Name));

            return uiBase;
        }//function

        /// <summary>
        /// Bu fonksiyon verilen sınıfı oluşturur (reflection ile) ve 
        /// oluşturulan nesnenin UsedPOPKeyList ve POPClassType 
        /// parametrelerini sekme tanımı için okuyarak TabInfo objesi üretir.
        /// </summary>
        /// <param name="packageType">Bölüm tanımlayıcı kimlik.</param>
        /// <param name="ModID">Modül kimliği.</param>
        /// <param name="ProgID">Program kimliği.</param>
        /// <param name="Caption">Sayfa üzerinde gösterilen caption.</param>
        /// <param name="UIType">Görünen sekmenin üst bilgisini oluşturacak sınıf.</param>
        private static void AddCustomTabInfo(PackageType packageType, Int32 ModID, Int32 ProgID, Int32 TabOrder, 
            String Caption, String SourceFile, Type UIType)
        {
            IParamBaseUI uiBase = GetUIBase(UIType);

            // The POP type is stored by its assembly-qualified name, not as a Type.
            AddTabInfo(PackageType.TEMELSET, ModID, ProgID, TabOrder, Caption, RCParamTabType.Custom, SourceFile, uiBase.POPsType().AssemblyQualifiedName, 
                        uiBase.UsedPOPKeyList());
        }

        /// <summary>
        /// Bu fonksiyon verilen sınıfı oluşturur (reflection ile) ve 
        /// oluşturulan nesnenin UsedPOPKeyList ve POPClassType 
        /// parametrelerini sekme tanımı için okuyarak TabInfo objesi üretir.
        /// </summary>
        /// <param name="packageType">Bölüm tanımlayıcı kimlik.</param>
        /// <param name="ModID">Modül kimliği.</param>
        /// <param name="ProgID">Program kimliği.</param>
        /// <param name="TabOrder">Sekme sırası.</param>
        /// <param name="Caption">Sayfa üzerinde gösterilen caption.</param>
        /// <param name="UIType">Görünen sekmenin üst bilgisini oluşturacak sınıf.</param>
        private static void AddAutoTabInfo(PackageType packageType, Int32 ModID, Int32 ProgID, Int32 TabOrder, String Caption, Type UIType) 
        {
            IParamBaseUI uiBase = GetUIBase(UIType);

            // For auto tabs, Source holds the UI type's assembly-qualified name instead of a
            // control file path.
            AddTabInfo(PackageType.TEMELSET, ModID, ProgID, TabOrder, Caption, RCParamTabType.Auto, UIType.AssemblyQualifiedName, uiBase.POPsType().AssemblyQualifiedName, 
                        uiBase.UsedPOPKeyList());
        }


    }//class
}//namespace
