using System;
using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for P.Note and Check Slip Registration.
    /// </summary>
    /// <typeparam name="POPType"></typeparam>
    public abstract class CekSenSlipRegistrationUI<POPType> : TSNECOUI<POPType> where POPType : CekSenSlipRegistrationPOPS
    {
        /// <summary>
        /// Slip control funciton
        /// </summary>
        /// <param name="slipNo">Slip number.</param>
        /// <returns>True if slip is new.</returns>
        public bool CheckSlip(string slipNo)
        {
            // This is a direct cast, so it throws if the business object returns null or a
            // non-boolean. True means the slip number is new.
            return (bool)InvokeBll(BusinessObjectTypeName, "CheckSlip", slipNo);
        }

        /// <summary>
        /// Gets cek/senet ekstre item according to specified sql condition.
        /// </summary>
        /// <param name="filter">SQL Filter.</param>
        /// <returns>Cek/Senet items.</returns>
        public CekSenBaseDAL GetItems(SQLFilter filter)
        {
            // The as-cast gives null instead of throwing when the result is not a CekSenBaseDAL,
            // so callers must check for null.
            return InvokeBll(BusinessObjectTypeName, "GetItems", filter) as CekSenBaseDAL;
        }

        /// <summary>
        /// Gets last item no from database.
        /// </summary>
        /// <returns>Last item no.</returns>
        public CekSenNoBaseDAL GetLastItemNoDAL()
        {
            // Item numbers come from the subclass's number object, not from the slip object. For
            // example, all four customer check screens read MCekNoDM, so they share one numbering
            // source.
            return InvokeBll(ItemNoBusinessObjectType, "GetLastItemNoDAL") as CekSenNoBaseDAL;
        }

        /// <summary>
        /// Gets received/issued description.
        /// </summary>
        /// <param name="code">Eire code</param>
        /// <returns>Eire title.</returns>
        public string GetReceivedIssuedDescription(string code)
        {
            // This always asks the customer catalog object, whatever the screen. The result is
            // null if it is not a string.
            return InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", code) as string;
        }

        /// <summary>
        /// MCek/MSen or BCek/BSen
        /// </summary>
        protected abstract string ItemNoBusinessObjectType { get; }
    }

    /// <summary>
    /// Every member throws NotSupportedException. CheckSlip, GetItems and GetLastItemNoDAL read
    /// these members, so they throw as well. GetReceivedIssuedDescription does not read them and
    /// still runs.
    /// </summary>
    public class CekSenSlipRegistrationBaseUI : CekSenSlipRegistrationUI<CekSenSlipRegistrationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Throws on any access, so GetLastItemNoDAL always throws on this type.
        /// </summary>
        protected override string ItemNoBusinessObjectType
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Throws on any access.
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// UI Service class for Cusotmer Check Received Registration Card.
    /// </summary>
    public class CusCheckReceivedSlipRegistrationUI : CekSenSlipRegistrationUI<CusCheckReceivedRegistrationPOPS>
    {
        /// <summary>
        /// Received checks use their own slip object, separate from the one shared by the three
        /// issued check screens.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusCheckReceivedEDM;
            }
        }

        /// <summary>
        /// This is the customer check number source, shared by all four customer check slip
        /// screens.
        /// </summary>
        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MCekNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CCHKSLIPREG, 107); //Alınan Çek
            }
        }
    }

    /// <summary>
    /// UI Service class for Cusotmer Check Issued Giro Registration Card.
    /// </summary>
    public class CusCheckIssuedGiroSlipRegistrationUI : CekSenSlipRegistrationUI<CusCheckIssuedGiroRegistrationPOPS>
    {
        /// <summary>
        /// The giro, collection and guarantee issued check screens all use this object. They differ
        /// only in POP type and caption, so slip checks and item lookups from any of them reach the
        /// same place.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusCheckIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MCekNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CCHKSLIPREG, 109);//Verilen Çek-Ciro
            }
        }
    }

    /// <summary>
    /// UI Service class for Cusotmer Check Issued Collection Registration Card.
    /// </summary>
    public class CusCheckIssuedCollectionSlipRegistrationUI : CekSenSlipRegistrationUI<CusCheckIssuedCollectionRegistrationPOPS>
    {
        /// <summary>
        /// This is the same slip object as the giro and guarantee issued check screens.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusCheckIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MCekNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CCHKSLIPREG, 111); //Verilen Çek-Tahsilat
            }
        }
    }

    /// <summary>
    /// UI Service class for Cusotmer Check Issued Guarantee Registration Card.
    /// </summary>
    public class CusCheckIssuedGuaranteeSlipRegistrationUI : CekSenSlipRegistrationUI<CusCheckIssuedGuaranteeRegistrationPOPS>
    {
        /// <summary>
        /// This is the same slip object as the giro and collection issued check screens.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusCheckIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MCekNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CCHKSLIPREG, 113);//Verilen Çek-Teminat
            }
        }
    }

    /// <summary>
    /// UI Service class for Cusotmer P.Note Received Registartion Card.
    /// </summary>
    public class CusPNoteReceivedSlipRegistrationUI : CekSenSlipRegistrationUI<CusPNoteReceivedRegistrationPOPS>
    {
        /// <summary>
        /// Received notes use their own slip object, separate from the one shared by the three
        /// issued note screens.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusPNoteReceivedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                // This is the customer note number source, shared by all four customer note slip
                // screens.
                return Catalogs.DM.Core.CheckPromissoryNotes.MSenNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CNOTESLIPREG, 107); //Alınan Senet
            }
        }
    }

    /// <summary>
    /// UI Servie class for Cusotmer P.Note Issued Giro Registartion Card.
    /// </summary>
    public class CusPNoteIssuedGiroSlipRegistrationUI : CekSenSlipRegistrationUI<CusPNoteIssuedGiroRegistrationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // The giro, collection and guarantee issued note screens share this object and
                // differ only in POP type and caption.
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusPNoteIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MSenNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CNOTESLIPREG, 109);//Verilen Senet-Ciro
            }
        }
    }

    /// <summary>
    /// UI Servie class for Cusotmer P.Note Issued Collection Registration Card.
    /// </summary>
    public class CusPNoteIssuedCollectionSlipRegistrationUI : CekSenSlipRegistrationUI<CusPNoteIssuedCollectionRegistrationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // This is the same slip object as the giro and guarantee issued note screens.
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusPNoteIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MSenNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CNOTESLIPREG, 111);//Verilen Senet-Tahsilat
            }
        }
    }

    /// <summary>
    /// UI Servie class for Cusotmer P.Note Issued Guarantee Registration Card.
    /// </summary>
    public class CusPNoteIssuedGuaranteeSlipRegistrationUI : CekSenSlipRegistrationUI<CusPNoteIssuedGuaranteeRegistrationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // This is the same slip object as the giro and collection issued note screens.
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusPNoteIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.MSenNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.CNOTESLIPREG, 113);//Verilen Senet-Teminat
            }
        }
    }

    /// <summary>
    /// UI Service class for Company Check Issued Registration Card.
    /// </summary>
    public class CompCheckIssuedSlipRegistrationUI : CekSenSlipRegistrationUI<CompCheckIssuedRegistrationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCompCheckIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                // Company check issue numbers come from BCekNoDM, kept apart from the customer
                // check numbers in MCekNoDM.
                return Catalogs.DM.Core.CheckPromissoryNotes.BCekNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.BCHKSLIPREG, 109); //İşletme Çeki Çıkışı
            }
        }
    }

    /// <summary>
    /// UI Servie class for Company P.Note Issued Registartion Card.
    /// </summary>
    public class CompPNoteIssuedSlipRegistrationUI : CekSenSlipRegistrationUI<CompPNoteIssuedRegistrationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCompPNoteIssuedEDM;
            }
        }

        protected override string ItemNoBusinessObjectType
        {
            get
            {
                // Company note issue numbers come from BSenNoDM, kept apart from the customer note
                // numbers in MSenNoDM.
                return Catalogs.DM.Core.CheckPromissoryNotes.BSenNoDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(LanguageTable.BNOTESLIPREG, 109); //İşletme Senedi Çıkışı
            }
        }
    }

    /// <summary>
    /// UI Service class for Protested P.Note From Supplier Card (TEMP)
    /// </summary>
    public class ProtestedPNoteFromSupplierUI : TSNECOUI<IFDOfProtestedPNoteFromSupplierPOPS>
    {
        /// <summary>
        /// This class derives from TSNECOUI, not the slip base, so CheckSlip, GetItems and
        /// GetLastItemNoDAL are not available here.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.ProtestedPNoteFromSupplierDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is resource 107 of BNOTEPAY. The bank screen uses 109.
                return new LanguageResource(LanguageTable.BNOTEPAY, 107); //Protestolu/Ödenmeyen Senet
            }
        }
    }

    /// <summary>
    /// UI Service class for Protested P.Note From Bank Card (TEMP)
    /// </summary>
    public class ProtestedPNoteFromBankUI : TSNECOUI<IFDOfProtestedPNoteFromBankPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.ProtestedPNoteFromBankDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption uses resource 109 of BNOTEPAY, distinct from the supplier screen's
                // 107.
                return new LanguageResource(LanguageTable.BNOTEPAY, 109); //Protestolu/Ödenmeyen Senet
            }
        }
    }

}
