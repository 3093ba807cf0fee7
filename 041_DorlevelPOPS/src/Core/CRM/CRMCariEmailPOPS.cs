/*
 * Builds the field definitions (POPs) for customer email and contact screens. Each entry is keyed
 * by a property name and carries a label resource, and some also carry lookups, validations, a
 * length cap or an NDSType. BaseCariEmailPOPS fills the shared set in DoInit for any
 * TblCariEmailDAL-derived type. CRMCariEmailPOPS and MusteriIrtibatPOPS call base.DoInit first,
 * then add buttons and summary columns or put extra rules on entries the base already created.
 * MusteriIrtibatForHtmlRenderPOPS takes ten entries from a MusteriIrtibatPOPS instance and gives
 * them fixed OrderIndex values. CRMCustomerContactInfoPOPS defines one input for choosing a target
 * customer.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.POPS.Core.CRM;

/// <summary>
/// TblCariEmailPOPS sınıfı üzerinden döndürülen POP'ların CRM'ye özel tasarımının hazırlandığı BaseClass. örneğin 'Cari Kart'tanın CRM versiyonu 
/// </summary>
public class BaseCariEmailPOPS<gtDAL> : NECOPOPS
    where gtDAL : Dorlevel.DAL.Core.Customer.TblCariEmailDAL
{
    /// <summary>
    /// Base classdan oluşturulan yeni bir CRMEmailBasePOPS' ın gerçek oluşturucusu.
    /// </summary>
    public BaseCariEmailPOPS() :
        base(typeof(gtDAL))
    {

    }

    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {
        #region NECOPOPForDAL Tanımları

        // The generic parameter only decides which DAL type goes to the base constructor; DoInit
        // adds the same entries whichever subtype is used.
        base.Add("CustomerCode", new NECOPOPForDAL { LanguageResource = new LanguageResource(5, 1014) });

        // Here Email gets only the format rule. CRMCariEmailPOPS later fetches this entry by the
        // key "Email" and adds a required rule and a lookup, so renaming the key breaks that
        // subclass.
        base.Add("Email", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 2373),
            ValidationList = { new POPValidationData(new POPEMailValidation(), "ContactEmail") }
        });

        base.Add("CCMail", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 645),
            ValidationList = { new POPValidationData(new POPEMailValidation(), "ContactEmail") }
        });

        base.Add("AnnouncementCode", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1710) });

        base.Add("OperationType", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 643) });

        // AuthorizedPerson is the only base field with a required rule, and that rule is
        // registered under the same "ContactEmail" key as the email format rules.
        base.Add("AuthorizedPerson", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 1235),
            ValidationList = { new POPValidationData(new POPRequiredValidation(), "ContactEmail") }
        });
        base.Add("Title", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 639) });

        base.Add("Task", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 655) });

        // CountryTelCode, CountryTel2Code and CountryDirectTelCode use the same COUNTRY_LU lookup,
        // ULKETELKODU column, NDSType.None and 5-character limit. Keep all three in step.
        base.Add("CountryTelCode", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 1349),
            LookUps =
            {
                new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.COUNTRY_LU, "ULKETELKODU"),
            },
            NDSType = NDSType.None,
            MaxLength = 5
        });

        // Phone takes a single-argument LanguageResource, the same one MusteriIrtibatPOPS gives
        // its PhoneInfo column; its 15-character cap is repeated for Phone2 and DirectPhone below.
        base.Add("Phone", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(1367),
            NDSType = NDSType.None,
            MaxLength = 15
        });

        // The 5-character cap matches PhoneExtention2 and the three country code fields.
        base.Add("PhoneExtention", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 654),
            NDSType = NDSType.None,
            MaxLength = 5
        });

        // GSMNo2 further down copies this setup: no NDS handling and a 20-character cap.
        base.Add("GSMNo", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 1237),
            NDSType = NDSType.None,
            MaxLength = 20
        });

        base.Add("Address", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 126) });

        // District and Province both take values from a catalog lookup by a name column and cap
        // input at 15 characters, while Address sets no limit at all.
        base.Add("District", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 457),
            LookUps =
            {
                new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEADI")
            }, MaxLength = 15
        });

        base.Add("Province", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 456),
            LookUps =
            {
                new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRADI")
            },
            MaxLength = 15
        });

        base.Add("ZipCode", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 131),
            MaxLength = 8
        });

        base.Add("FromCRM", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1711) });

        base.Add("SMSOperationType", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1712) });

        base.Add("DesignInformation", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 1713) });

        base.Add("ExtraInfo", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 2006) });//#F10#
        base.Add("Active", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 10) });//#F10#
        base.Add("ActiveAsString", new NECOPOPForDAL { LanguageResource = new LanguageResource(42, 10) });//#F14#

        #region #F19#
        // The second GSM entry uses its own label resource but the same NDSType and length as
        // GSMNo.
        base.Add("GSMNo2", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 2007),
            NDSType = NDSType.None,
            MaxLength = 20
        });
        base.Add("CountryTel2Code", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 1349),
            LookUps =
            {
                new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.COUNTRY_LU, "ULKETELKODU"),
            },
            NDSType = NDSType.None,
            MaxLength = 5
        });

        // Phone2 and PhoneExtention2 each use a single-argument LanguageResource, and
        // MusteriIrtibatPOPS reuses Phone2's for its Phone2Info column.
        base.Add("Phone2", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(4348),
            NDSType = NDSType.None,
            MaxLength = 15
        });

        base.Add("PhoneExtention2", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(4349),
            NDSType = NDSType.None,
            MaxLength = 5
        });

        base.Add("CountryDirectTelCode", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 1349),
            LookUps =
            {
                new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.COUNTRY_LU, "ULKETELKODU"),
            },
            NDSType = NDSType.None,
            MaxLength = 5
        });

        base.Add("DirectPhone", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(4350),
            NDSType = NDSType.None,
            MaxLength = 15
        });
        // PrivateEmail reuses the email format rule under "ContactEmail", but no class here ever
        // adds a required rule to it, unlike Email in CRMCariEmailPOPS.
        base.Add("PrivateEmail", new NECOPOPForDAL
        {
            LanguageResource = new LanguageResource(42, 2372),

            ValidationList = { new POPValidationData(new POPEMailValidation(), "ContactEmail") }
        });
        #endregion #F19#
        #endregion NECOPOPForDAL Tanımları
    }
}

/// <summary>
/// CRMCariEmail sınıfının POP' larını tutar.
/// CRM için NECOPOP olarak tasarımlanmaktadır.
/// </summary>
public sealed class CRMCariEmailPOPS : BaseCariEmailPOPS<CRMCariEmailDAL>
{
    /// <summary>
    /// POP tanımları 'Cari Kart'tan oluşturularak CRM' deki tasarımlarda kullanılmaktadır. 
    /// </summary>
    protected override void DoInit()
    {
        // base.DoInit must run first, because the lines below read the Email entry that it
        // creates.
        base.DoInit();

        // The image-button column gets a DataColumnName equal to its key; MusteriIrtibatPOPS
        // builds its SelectRecId button the same way, with the same label resource.
        NECOPOPImgButtonAction aNECOPOPImgButton = new();
        aNECOPOPImgButton.LanguageResource = new LanguageResource(3881);
        aNECOPOPImgButton.DataColumnName = "SelectEmail";
        base.Add("SelectEmail", aNECOPOPImgButton);

        // The as-cast relies on the base having added Email as a NECOPOPForDAL, and the rules
        // below go onto that same entry.
        NECOPOPForDAL aNECOPOPForDAL = base["Email"] as NECOPOPForDAL;
        // After this Email holds two rules under "ContactEmail": the format check from the base,
        // then this required check.
        aNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ContactEmail"));

        // Offers values from the CRM_CUSTOMEREMAIL catalog, taken from its EMAIL column.
        aNECOPOPForDAL.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.CRM.CRM_CUSTOMEREMAIL, "EMAIL"));
    }
}

/// <summary>
/// MusteriIrtibat sınıfının POP' larını tutar.
/// CRM için NECOPOP olarak tasarımlanmaktadır.
/// </summary>
public sealed class MusteriIrtibatPOPS : BaseCariEmailPOPS<MusteriIrtibatDAL>
{
    /// <summary>
    /// POP tanımları 'Cari Kart'tan oluşturularak CRM' deki tasarımlarda kullanılmaktadır. 
    /// </summary>
    protected override void DoInit()
    {
        // The shared definitions must exist first, so the entries below are added next to them.
        base.DoInit();

        NECOPOPImgButtonAction aSelectRecId = new();
        aSelectRecId.LanguageResource = new LanguageResource(3881);
        aSelectRecId.DataColumnName = "SelectRecId";
        base.Add("SelectRecId", aSelectRecId);

        // The four Info entries have no lookups, validations or length caps. PhoneInfo, Phone2Info
        // and DirectTelInfo reuse the label resources of Phone, Phone2 and DirectPhone, while
        // AddressInfo has its own.
        NECOPOPForDAL aAddressInfo = new();
        aAddressInfo.LanguageResource = new LanguageResource(5, 308);
        base.Add("AddressInfo", aAddressInfo);

        NECOPOPForDAL aPhoneInfo = new();
        aPhoneInfo.LanguageResource = new LanguageResource(1367);
        base.Add("PhoneInfo", aPhoneInfo);

        NECOPOPForDAL aTel2Info = new();
        aTel2Info.LanguageResource = new LanguageResource(4348);
        base.Add("Phone2Info", aTel2Info);

        NECOPOPForDAL aDirectTelInfo = new();
        aDirectTelInfo.LanguageResource = new LanguageResource(4350);
        base.Add("DirectTelInfo", aDirectTelInfo);
    }
}

/// <summary>
/// CRMCustomerContactInfoPOPS sınıfı CRMMusteriIrtibatiTab' sayfasını oluşturacak POP' ları tutar. 
/// </summary>
public class CRMCustomerContactInfoPOPS : NECOPOPS
{
    /// <summary>
    /// CRMCustomerContactInfoPOPS Constructor 
    /// </summary>
    public CRMCustomerContactInfoPOPS() :
        base(typeof(IDOfCRMCustomerContactInfoDAL))
    {
    }
    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {       
        // TargetCustomerCode is a NECOPOPForInput, not a NECOPOPForDAL, and it is the only entry
        // this class defines.
        NECOPOPForInput aTargetCustomerCode = new NECOPOPForInput();
        aTargetCustomerCode.LanguageResource = new LanguageResource(42, 1573);
        // Choices come from the CUSTOMER_ALL_CUSTOMER_SEC catalog, using its CARI_KOD column.
        aTargetCustomerCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER_SEC, "CARI_KOD"));
        // The required rule is registered under "MoveContact", not the "ContactEmail" key used by
        // the email entries.
        aTargetCustomerCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "MoveContact"));
        base.Add("TargetCustomerCode", aTargetCustomerCode);
        
    }
}

/// <summary>
/// Exposes ten entries borrowed from MusteriIrtibatPOPS, bound to MusteriIrtibatDAL, each with a
/// fixed OrderIndex.
/// </summary>
public class MusteriIrtibatForHtmlRenderPOPS : NECOPOPS
{

    /// <summary>
    /// Binds to the same DAL type as MusteriIrtibatPOPS, the class the entries are taken from.
    /// </summary>
    public MusteriIrtibatForHtmlRenderPOPS() :
        base(typeof(Dorlevel.DAL.Core.CRM.MusteriIrtibatDAL))
    {
    }

    /// <summary>
    /// First adds the ten entries by key, then assigns OrderIndex 1 to 10; the OrderIndex lines
    /// depend on the keys already being present.
    /// </summary>
    protected override void DoInit()
    {
        // AddressInfo exists only in MusteriIrtibatPOPS.DoInit, not in the shared base, so the
        // source must be MusteriIrtibatPOPS and not another BaseCariEmailPOPS subclass.
        MusteriIrtibatPOPS aMusteriIrtibatPOPS = new MusteriIrtibatPOPS();

        // Each entry is added under the key it has in the source, and the OrderIndex lines below
        // look it up by that key.
        base.Add("AuthorizedPerson", aMusteriIrtibatPOPS["AuthorizedPerson"]);
        base.Add("Title", aMusteriIrtibatPOPS["Title"]);
        base.Add("Task", aMusteriIrtibatPOPS["Task"]);
        base.Add("Email", aMusteriIrtibatPOPS["Email"]);
        base.Add("CCMail", aMusteriIrtibatPOPS["CCMail"]);
        base.Add("AddressInfo", aMusteriIrtibatPOPS["AddressInfo"]);
        base.Add("CountryTelCode", aMusteriIrtibatPOPS["CountryTelCode"]);
        base.Add("Phone", aMusteriIrtibatPOPS["Phone"]);
        base.Add("PhoneExtention", aMusteriIrtibatPOPS["PhoneExtention"]);
        base.Add("GSMNo", aMusteriIrtibatPOPS["GSMNo"]);
        #region Base den gelen OrderIndex değerlerinin burada yapılacağına karar kılınmıştır.
        //HtmlRender' da o DataColumnName' e ait OrderIndex referans alınarak sıra numarasına göre HTML dizayn oluşturuluyor.
        //Buna göre bu liste farklı bir rseult ekranına RE-USE edilirse, ilgili kodlarda burada yapılan ekleme ve sıralamanın copy' sinin de yapılması gerekebilir.
        base["AuthorizedPerson"].OrderIndex = 1;
        // For example, the output starts with AuthorizedPerson at 1, Title at 2 and Task at 3,
        // then the two email fields at 4 and 5.
        base["Title"].OrderIndex = 2;
        base["Task"].OrderIndex = 3;
        base["Email"].OrderIndex = 4;
        base["CCMail"].OrderIndex = 5;

        // AddressInfo sits at 6, between the email block and the phone block.
        base["AddressInfo"].OrderIndex = 6;

        // The phone block runs from 7 to 10. Phone2, DirectPhone and the other base fields are
        // never added here, so they do not appear in this layout.
        base["CountryTelCode"].OrderIndex = 7;
        base["Phone"].OrderIndex = 8;
        base["PhoneExtention"].OrderIndex = 9;
        base["GSMNo"].OrderIndex = 10;
        #endregion

    }

}
