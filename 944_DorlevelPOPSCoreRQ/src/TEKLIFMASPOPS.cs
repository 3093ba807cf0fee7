/*
 * Builds the descriptors for a quotation master record. FatuIrsBasePOPS, given TEKLIFMASEDAL,
 * supplies the common document entries. DoInit then adjusts two of those inherited entries and
 * nests the line-item and supplemental descriptor objects. It finishes by adding required user,
 * group and reference-document fields.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using CodeCore = Dorlevel.Catalog.Catalogs.Code.Core;
using LookUpCore = Dorlevel.Catalog.Catalogs.LookUp.Core;


namespace Dorlevel.POPS.Core.RQ
{
    #region TEKLIF İŞLEMLERİ POPUP NESNESI (TEKLIF MATER)
    /// <summary>
    /// The base indexer base[...] reaches entries the base class has already registered, which lets
    /// this class change them in place rather than re-adding them.
    /// </summary>
    public class TEKLIFMASPOPS : FatuIrsBasePOPS
    {
        #region Constructor

        /// <summary>
        /// Yeni nesne oluşturur.
        /// </summary>
        public TEKLIFMASPOPS()
            : base(typeof(TEKLIFMASEDAL))
        { }

        #endregion

        #region Methods

        /// <summary>
        /// POPUP nesnesini oluşturur ve değerlerinin atamalarını gerçekleştirir.
        /// </summary>
        protected override void DoInit()
        {
            // Must run first, because the lines below read base["DocumentNumber"] and
            // base["ReservedDate10"] and expect them to be present.
            base.DoInit();

            NECOPOPForDAL pop;
            TEKLIFTRAPOPS teklifTraPOP;
            FatuEkPOPS fatuEkPOP;

            // The indexer result exposes LookUps directly but must be cast to NECOPOPForDAL to
            // reach ValidationList. That explicit cast throws InvalidCastException if the entry is
            // of another type.
            base["DocumentNumber"].LookUps.Add(new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO"));
            ((NECOPOPForDAL)base["DocumentNumber"]).ValidationList.Add(new POPValidationData(new POPRequiredValidation()));



            // Items and Supplemental hold whole descriptor objects, TEKLIFTRAPOPS and FatuEkPOPS,
            // so Add takes nested popup objects as well as single fields.
            teklifTraPOP = new TEKLIFTRAPOPS();
            Add("Items", teklifTraPOP);
            fatuEkPOP = new FatuEkPOPS();
            Add("Supplemental", fatuEkPOP);
           

            // UserCode and GroupCode match the UserNo and UserGroupCode entries of the inquiry
            // summary filter, but take their labels through NewCommonLangRes. Both are required.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = NewCommonLangRes(568),
                ValidationList =
								{
										new POPValidationData(new POPRequiredValidation())
								},
                LookUps =
								{
										new POPForLookUp  (LookUpCore.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM")
								},
                NDSType = Data.NDSType.None,
                CodeID = CodeCore.Customer.USER_NO,
            };
            Add("UserCode", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = NewCommonLangRes(244),
                ValidationList =
								{
										new POPValidationData(new POPRequiredValidation())
								},
                LookUps =
								{
										new POPForLookUp(LookUpCore.UserManagement.USRMNG_GROUP_CODE, "GRUP_KODU", "GRUP_ISIM")
								},
                NDSType = Data.NDSType.None,
                CodeID = CodeCore.Customer.CODE_GROUP,
                MaxLength = 12
            };
            Add("GroupCode", pop);

            // Both reference-document numbers use the RQ document-code lookup and are required,
            // but neither has a length cap.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 97),
                LookUps = { new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO") },
                ValidationList =
					{
                        new POPValidationData(new POPRequiredValidation())
					},

            };
            Add("RequisitionDocumentNumber", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 98),//TEKLİF ref
                LookUps = { new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO") },
                ValidationList =
					{
                        new POPValidationData(new POPRequiredValidation())
					}
            };
            Add("QuotationDocumentNumber", pop);

            // Changes only the label of the inherited ReservedDate10 entry and leaves its other
            // settings as the base set them.
            base["ReservedDate10"].LanguageResource = new LanguageResource(1, 3059);
        }
        #endregion
    }
    #endregion
}
