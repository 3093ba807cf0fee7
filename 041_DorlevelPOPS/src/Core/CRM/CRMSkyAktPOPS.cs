/*
 * Defines the entries for an activity record in two bindings. CRMSkyAktBasePOPS is abstract: it
 * takes a DAL type through its constructor, and its DoInit registers the common entries.
 * CRMSkyAktPOPS binds those entries to CRMSkyAktDAL unchanged. CRMSkyAktUIPOPS binds them to
 * UICRMSkyAktDAL, runs the base DoInit, and then adds more entries, including an image-button
 * action. Three of the common entries are required within the "ComplaintActivity" validation
 * group.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel.DAL.Core.CRM;
using Dorlevel;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Subclasses choose the DAL type and pass it to this constructor. The constructor passes it
    /// straight on to NECOPOPS.
    /// </summary>
    public abstract class CRMSkyAktBasePOPS : NECOPOPS
    {
        public CRMSkyAktBasePOPS(Type CompActDALType) : base(CompActDALType) { }
        protected override void DoInit()
        {
            //ACIKLAMA LOOKUP AKTIVITE KODU
            NECOPOPForDAL pOfActivityCode = new NECOPOPForDAL();
            pOfActivityCode.LanguageResource = new LanguageResource(42, 1035);
            // This lookup reads the complaint activity code catalog and returns only the
            // AKTIVITE_KODU column.
            pOfActivityCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.CRM.CRM_COMPLAINTACTIVITYCODE, "AKTIVITE_KODU"));
            // ActivityCode, Date and ActivityType each get a POPRequiredValidation tagged
            // "ComplaintActivity". No other common entry gets any validation.
            pOfActivityCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintActivity"));
            this.Add("ActivityCode", pOfActivityCode);

            //Şikayet Kodu
            NECOPOPForDAL pOfComplaintCode = new NECOPOPForDAL();
            pOfComplaintCode.LanguageResource = new LanguageResource(42, 959);
            this.Add("ComplaintCode", pOfComplaintCode);

            //Kul Temclisi
            NECOPOPForDAL pOfCustomerRepresentative = new NECOPOPForDAL();
            pOfCustomerRepresentative.LanguageResource = new LanguageResource(42, 951);
            // The representative is chosen from the user-code catalog, and the lookup returns
            // UserId.
            pOfCustomerRepresentative.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.UserManagement.USRMNG_USER_CODE, "UserId"));
            this.Add("CustomerRepresentative", pOfCustomerRepresentative);

            //DURUM_A
            NECOPOPForDAL pOfStatus = new NECOPOPForDAL();
            // Status and StatusAsChar both use resource pair (42, 928).
            pOfStatus.LanguageResource = new LanguageResource(42, 928);
            this.Add("Status", pOfStatus);

            NECOPOPForDAL pOfDate = new NECOPOPForDAL();
            pOfDate.LanguageResource = new LanguageResource(42, 165);
            pOfDate.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintActivity"));
            this.Add("Date", pOfDate);

            NECOPOPForDAL pOfActivityType = new NECOPOPForDAL();
            pOfActivityType.LanguageResource = new LanguageResource(42, 364);
            // Unlike the activity code lookup, this one returns two columns, AKTIVITETIPI and
            // ACIKLAMA.
            pOfActivityType.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.CRM.CRM_COMPLAINTACTIVITYTYPE, "AKTIVITETIPI", "ACIKLAMA"));
            pOfActivityType.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "ComplaintActivity"));
            this.Add("ActivityType", pOfActivityType);

            NECOPOPForDAL pOfSubject = new NECOPOPForDAL();
            pOfSubject.LanguageResource = new LanguageResource(42, 1036);
            this.Add("Subject", pOfSubject); // AKTIVITE_KONUSU

            //Ek Bilgi
            NECOPOPForDAL pOfDurationType = new NECOPOPForDAL();
            pOfDurationType.LanguageResource = new LanguageResource(42, 1038);
            this.Add("DurationType", pOfDurationType);

            NECOPOPForDAL pOfDurationTypeAsByte = new NECOPOPForDAL();
            // DurationType and DurationTypeAsByte share resource pair (42, 1038).
            pOfDurationTypeAsByte.LanguageResource = new LanguageResource(42, 1038);
            this.Add("DurationTypeAsByte", pOfDurationTypeAsByte);

            //DURUM_A
            NECOPOPForDAL pOfStatusAsChar = new NECOPOPForDAL();
            pOfStatusAsChar.LanguageResource = new LanguageResource(42, 928);
            this.Add("StatusAsChar", pOfStatusAsChar);

            //Aktivite Açıklama
            NECOPOPForDAL pOfActivityDescription2 = new NECOPOPForDAL();
            // The UI subclass adds ActivityDescription with this same pair (42, 30), so both keys
            // carry one label resource there.
            pOfActivityDescription2.LanguageResource = new LanguageResource(42, 30);
            this.Add("Description", pOfActivityDescription2);

            NECOPOPForDAL pOfDuration = new NECOPOPForDAL();
            pOfDuration.LanguageResource = new LanguageResource(42, 1037);
            this.Add("Duration", pOfDuration);

            NECOPOPForDAL pOfReservedString_1 = new NECOPOPForDAL();
            // The ten reserved entries are ReservedString_1 through ReservedChar_2, two each for
            // the string, float, date, int and char kinds. All of them share resource pair (42,
            // 594).
            pOfReservedString_1.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedString_1", pOfReservedString_1); // ÖZEL_KOD_AS 

            NECOPOPForDAL pOfReservedString_2 = new NECOPOPForDAL();
            pOfReservedString_2.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedString_2", pOfReservedString_2); // AYRINTI_A

            NECOPOPForDAL pOfReservedFloat_1 = new NECOPOPForDAL();
            pOfReservedFloat_1.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedFloat_1", pOfReservedFloat_1); // MIKTAR_º 

            NECOPOPForDAL pOfReservedFloat_2 = new NECOPOPForDAL();
            pOfReservedFloat_2.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedFloat_2", pOfReservedFloat_2); // MIKTAR_D  

            NECOPOPForDAL pOfReservedDate_1 = new NECOPOPForDAL();
            pOfReservedDate_1.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedDate_1", pOfReservedDate_1); // TARIH_º

            NECOPOPForDAL pOfReservedDate_2 = new NECOPOPForDAL();
            pOfReservedDate_2.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedDate_2", pOfReservedDate_2); // TARIH_D 

            NECOPOPForDAL pOfReservedInt_1 = new NECOPOPForDAL();
            pOfReservedInt_1.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedInt_1", pOfReservedInt_1); // TUTAR_º 

            NECOPOPForDAL pOfReservedInt_2 = new NECOPOPForDAL();
            pOfReservedInt_2.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedInt_2", pOfReservedInt_2); //TUTAR_D 

            NECOPOPForDAL pOfReservedChar_1 = new NECOPOPForDAL();
            pOfReservedChar_1.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedChar_1", pOfReservedChar_1); // KOD_º 

            NECOPOPForDAL pOfReservedChar_2 = new NECOPOPForDAL();
            pOfReservedChar_2.LanguageResource = new LanguageResource(42, 594);
            this.Add("ReservedChar_2", pOfReservedChar_2); // KOD_D 

            NECOPOPForDAL pOfComplContactPerson = new NECOPOPForDAL();
            pOfComplContactPerson.LanguageResource = new LanguageResource(42, 1941);
            // This is the only common entry with a MaxLength, and the cap is 200.
            pOfComplContactPerson.MaxLength = 200;
            this.Add("ComplContactPerson", pOfComplContactPerson);
        }

    }
    /// <summary>
    /// Adds no entries of its own. It only binds the common set to CRMSkyAktDAL.
    /// </summary>
    public class CRMSkyAktPOPS : CRMSkyAktBasePOPS
    {
        public CRMSkyAktPOPS() : base(typeof(CRMSkyAktDAL)) { }

    }
    /// <summary>
    /// Binds the common set to UICRMSkyAktDAL and adds six more entries after it.
    /// </summary>
    public class CRMSkyAktUIPOPS : CRMSkyAktBasePOPS
    {
        public CRMSkyAktUIPOPS() : base(typeof(UICRMSkyAktDAL)) { }
        protected override void DoInit()
        {
            // Calling the base first registers every common entry before the additions below.
            base.DoInit();
            //Aktivite Açıklama
            NECOPOPForDAL pOfActivityDescription = new NECOPOPForDAL();
            pOfActivityDescription.LanguageResource = new LanguageResource(42, 30);
            this.Add("ActivityDescription", pOfActivityDescription);

            NECOPOPForDAL pOfStatusAsString = new NECOPOPForDAL();
            pOfStatusAsString.LanguageResource = new LanguageResource(42, 1082);
            this.Add("STATUSASSTRING", pOfStatusAsString);

            NECOPOPForDAL pOfFilterUserName = new NECOPOPForDAL();
            // UserName and DecryptedUserName reuse pair (42, 951), which the base also gives to
            // CustomerRepresentative.
            pOfFilterUserName.LanguageResource = new LanguageResource(42, 951);
            this.Add("UserName", pOfFilterUserName);

            NECOPOPForDAL pOfDecryptedUserName = new NECOPOPForDAL();
            pOfDecryptedUserName.LanguageResource = new LanguageResource(42, 951);
            this.Add("DecryptedUserName", pOfDecryptedUserName);

            NECOPOPForDAL pOfDurationAsString = new NECOPOPForDAL();
            // This shares pair (42, 1037) with the base Duration entry.
            pOfDurationAsString.LanguageResource = new LanguageResource(42, 1037);
            this.Add("DURATIONASSTRING", pOfDurationAsString);

            //Aktivite Seçim
            NECOPOPImgButtonAction pOfSelectActivity = new NECOPOPImgButtonAction();
            pOfSelectActivity.LanguageResource = new LanguageResource(3867);
            pOfSelectActivity.DataColumnName = "SelectActivity";
            this.Add("SelectActivity", pOfSelectActivity);
        }

    }
}
