using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM;

/// <summary>
/// CRM Lead-Talep, Fırsat Yönlendirme sayfaları için miras alınırak kullanılan POP clasıdır
/// </summary>
public class CRMBaseOrientationPOPS : NECOPOPS
{
    /// <summary>
    /// CRMBaseOrientationPOPS Constructor 
    /// </summary>
    public CRMBaseOrientationPOPS() :
        base(typeof(IDOfCRMLeadOppOrientation))
    {

    }

    /// <summary>
    /// For a screen whose input data extends IDOfCRMLeadOppOrientation with its own fields.
    /// </summary>
    protected CRMBaseOrientationPOPS(System.Type persistObjectType) :
        base(persistObjectType)
    {
    }
    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {
        // Fields are taken from a locally created CRMSatAktPOPS under new keys. Captions are
        // replaced where the key is renamed.
        CRMSatAktPOPS aCRMSatAktPOPS = new CRMSatAktPOPS();

        base.Add("ActivityCode", aCRMSatAktPOPS["SalesActivityCode"]);
        base["ActivityCode"].LanguageResource = new LanguageResource(42, 150);//Satış Akt. Kod
        // Clears the lookups that ActivityCode brings from SalesActivityCode, so this screen
        // offers no code lookup.
        base["ActivityCode"].LookUps.Clear();

        base.Add("ActivityName", aCRMSatAktPOPS["SalesActivityName"]);
        base["ActivityName"].LanguageResource = new LanguageResource(42, 923);//Satış Akt. Adı

        // InsertDate, ActivityDate and Description keep the captions of their source entries.
        base.Add("InsertDate", aCRMSatAktPOPS["SalesActivityInsertDate"]);
        base.Add("ActivityDate", aCRMSatAktPOPS["SalesActivityDate"]);

        base.Add("ActivityType", aCRMSatAktPOPS["SalesActivityType"]);
        base["ActivityType"].LanguageResource = new LanguageResource(42, 364);//Satış Akt. Tip

        base.Add("Description", aCRMSatAktPOPS["Description"]);

        // This is the only field defined directly here rather than taken from CRMSatAktPOPS.
        NECOPOPForDAL aAllOpenActivitiesToNewOwner = new();
        aAllOpenActivitiesToNewOwner.LanguageResource = new LanguageResource(42, 2396);
        base.Add("AllOpenActivitiesToNewOwner", aAllOpenActivitiesToNewOwner);

    }
}

/// <summary>
/// CRM Lead' in sorumlusu değiştirilirken sorumlunun değiştirilip değiştirilemediğine dair açıklamaların 
/// ve değişiklikle ilgili Lead Akt. bilgilerinin bulunduğu sayfa
/// </summary>
public class CRMLeadOrientationPOPS : CRMBaseOrientationPOPS
{
    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {
        // This must run first so that the shared activity fields exist before LeadOppNewOwner is
        // added.
        base.DoInit();

        // This uses the same key as the opportunity screen and differs only in its caption (42,
        // 1234). It has no lookup or validation.
        NECOPOPForInput aLeadOppNewOwner = new();
        aLeadOppNewOwner.LanguageResource = new LanguageResource(42, 1234);//Yeni sorumlusu

        base.Add("LeadOppNewOwner", aLeadOppNewOwner);
    }
}

/// <summary>
/// CRM Fırsat' ın kullanıcısı değiştirilirken kullanılan yönlendirme sayfası
/// </summary>
public class CRMOpportunityOrientationPOPS : CRMBaseOrientationPOPS
{
    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {
        // This must run first so that the shared activity fields exist before LeadOppNewOwner is
        // added.
        base.DoInit();

        NECOPOPForInput aLeadOppNewOwner = new();
        aLeadOppNewOwner.LanguageResource = new LanguageResource(42, 1230);//Yeni kullanıcısı

        base.Add("LeadOppNewOwner", aLeadOppNewOwner);
    }
}

/// <summary>
/// CRM Anket Sabitleri - Soruları sayfası birleştirilen Anket Sabitleri ve Anket sayfasinda siralama işlemi Ank Sabite degilde ankete uygulanır.
/// CRM2_1642:CRM Anket Sabitleri - Soruları / Genel
/// </summary>
public class CRMAnkSabitEPOPS : NECOPOPS
{
    /// <summary>
    /// CRMAnkSabitEPOPS Constructor
    /// </summary>
    public CRMAnkSabitEPOPS() :
        base(typeof(CRMSurveyDefEDAL))
    {
    }

    /// <summary>
    /// POP'ların arayüzde nasıl görüntüleneceği belirlenir. 
    /// DoInit fonksiyonu override edilmek sureti ile DomainObjectProperty'lere 
    /// karşılık gelen POP'lar oluşturulur.
    /// </summary>
    protected override void DoInit()
    {
        // Both entries are whole POPS collections, not single fields, so each key holds a full
        // field set for its part of the page.
        this.Add("Survey", new CRMAnkSabitPOPS());
        this.Add("Contents", new CRMAnkPOPS());
    }
}
