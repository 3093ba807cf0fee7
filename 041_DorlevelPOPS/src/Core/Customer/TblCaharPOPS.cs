/*
 * Defines per-column property metadata for a customer transaction table. Each column gets one
 * keyed entry carrying a language resource, length limit, NDS type, display order, validations,
 * render rules and lookups. CaharBasePOPS.DoInit registers the shared set. TblCaharPOPS, CaharPOPS
 * and CaharExtendedPOPS form a chain in which each DoInit calls its parent's first, so every level
 * holds the entries of the levels above it. The constructors differ only in the DAL type passed
 * down to NECOPOPS, which lets one metadata set serve TblCaharDAL, CaharDAL and CaharExtendedDAL,
 * and only CaharExtendedPOPS adds entries of its own.
 */
using System;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.Packages;
using System.Data.SqlClient;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Customer
{
    /// <summary>
    /// Abstract, so it is used only through a subclass that names the DAL type; the entry set
    /// registered below is shared by all three concrete classes in this file.
    /// </summary>
    public abstract class CaharBasePOPS : NECOPOPS
    {
        #region Constructors

        /// <summary>
        /// The given type is handed unchanged to the NECOPOPS constructor, and nothing here checks
        /// it.
        /// </summary>
        public CaharBasePOPS(Type CaharDALType)
            : base(CaharDALType)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Registers each entry under its column name with Add. OrderIndex sets the display order
        /// independently of registration order: FXVALUE (8) and FXTYPE (9) are added after BALANCE
        /// (15), yet they sort between EXPLANATION (6) and DUEDATE (11). Values here run from 1 to
        /// 39 with gaps. Entries that set no OrderIndex keep the NECOPOPForDAL default.
        /// </summary>
        protected override void DoInit()
        {
            // Key entries and the reserved columns further down use LanguageResource(5, 0) and set
            // nothing else.
            Add("INC_KEY_NUMBER", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0)
            });
            Add("ENT_REF_KEY", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("CUSTOMERCODE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 305),
                MaxLength = 15,
                NDSType = NDSType.None,
                OrderIndex = 1,
            });
            Add("DATE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 362),
                NDSType = NDSType.None,
                OrderIndex = 3,
            });
            Add("VOUCHERNO", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 364),
                NDSType = NDSType.None,
                MaxLength = 15,
                OrderIndex = 5,
            });
            Add("EXPLANATION", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 365),
                NDSType = NDSType.None,
                MaxLength = 50,
                OrderIndex = 6,
            });
            Add("DUEDATE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 366),
                NDSType = NDSType.None,
                OrderIndex = 11,
            });
            // DEBIT and CREDIT both carry a required check in the TransactionReg validation group,
            // so both must be filled for that group to pass.
            Add("DEBIT", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 367),
                NDSType = NDSType.None,
                OrderIndex = 12,
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(), "TransactionReg")
                },
            });
            // Besides the required check, CREDIT adds a custom validation that names its handler
            // by the string DoValidateAmount, so that string and the handler's method name have to
            // stay identical. The custom check is attached to CREDIT only, not to DEBIT.
            Add("CREDIT", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 368),
                NDSType = NDSType.None,
                OrderIndex = 13,
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(), "TransactionReg"),
                    new POPValidationData(new POPCustomValidation("Borç/Alacak tutarı 0 geçilemez!!", "DoValidateAmount"), "TransactionReg")
                }
            });
            Add("BALANCE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 369),
                NDSType = NDSType.None,
                OrderIndex = 15,
            });
            // FXVALUE and COMPANYFXVALUE are the only entries here with NDSType.FX; every other
            // entry that sets NDSType uses None.
            Add("FXVALUE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 381),
                NDSType = NDSType.FX,
                OrderIndex = 8,
            });
            // The lookup reads KUR_LU with the SIRA and ISIM columns as passed to POPForLookUp.
            // Like SETTLEDAMOUNT, SALESMANCODE, PROJECTCODE and BranchId, this entry gets a
            // POPPackageRender at pmvtLowest.
            Add("FXTYPE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 320),
                NDSType = NDSType.None,
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                LookUps =
                {
                    new POPForLookUp(KUR_LU, "SIRA", "ISIM")
                },
                OrderIndex = 9,
            });
            Add("AMOUNT", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 372),
                NDSType = NDSType.None,
                IsDynamicComponent = true,
                OrderIndex = 25,
            });
            Add("SETTLEDAMOUNT", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 396),
                NDSType = NDSType.None,
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                OrderIndex = 27,
            });
            // REPORTCODE allows one character, while REPORTCODE2 allows 15.
            Add("REPORTCODE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 398),
                MaxLength = 1,
                NDSType = NDSType.None,
                IsDynamicComponent = true,
                OrderIndex = 29,
            });
            Add("REPORTCODE2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 399),
                MaxLength = 15,
                NDSType = NDSType.None,
                IsDynamicComponent = true,
                OrderIndex = 31,
            });
            // CodeID and the POPCodeIDValidation both use SALESMAN_CODE, so the code being
            // validated and the entry's code id match and should be changed together. The field is
            // also required in TransactionReg, limited to 8 characters, and looked up through
            // CUSTOMER_SALESMAN_CODE with the PLASIYER_KODU and PLASIYER_ACIKLAMA columns.
            Add("SALESMANCODE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 371),
                CodeID = SALESMAN_CODE,
                NDSType = NDSType.None,
                MaxLength = 8,
                LookUps =
                {
                    new POPForLookUp(CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(SALESMAN_CODE), "TransactionReg"),
                     new POPValidationData(new POPRequiredValidation(), "TransactionReg")
                },
                IsDynamicComponent = true,
                 RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                OrderIndex = 33,
            });
            // Unlike most entries here, PROJECTCODE does not set NDSType and keeps the
            // NECOPOPForDAL default. The two statements after this entry modify BranchId, which is
            // not added in this method. They need an entry under that key to exist already; if it
            // is missing or not a NECOPOPForDAL, the as-cast gives null and the member access
            // throws.
            Add("PROJECTCODE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 1052),
                MaxLength = 15,
                LookUps =
                {
                    new POPForLookUp(ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA")
                },
                IsDynamicComponent = true,
                 RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                },
                OrderIndex = 35,
            });
            (this["BranchId"] as NECOPOPForDAL).OrderIndex = 37;
            (this["BranchId"] as NECOPOPForDAL).RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // Point is the only entry rendered with POPCustomRender(false) instead of the package
            // render that the other rendered dynamic components use.
            Add("Point", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 1507),
                NDSType = NDSType.None,
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPCustomRender(false))
                },
                OrderIndex = 39,
            });
            // INTERNALTRANSACTIONTYPE and the entries after it set no OrderIndex, unlike the ones
            // above.
            Add("INTERNALTRANSACTIONTYPE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 324),
                NDSType = NDSType.None,
            });
            Add("EXTRAREPORTCODE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 1956),
                NDSType = NDSType.None,
                MaxLength = 2,
            });

            Add("PAYMENTDAY", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 397),
                NDSType = NDSType.None,
            });
            Add("COMPANYFXTYPE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 390),
                NDSType = NDSType.None,
            });
            Add("COMPANYFXVALUE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 391),
                NDSType = NDSType.FX
            });
            Add("RESERVEDSTRING1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDSTRING2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDDOUBLE2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDCHAR1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDCHAR2", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDBYTE1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDSMALLINT1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDINT1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            Add("RESERVEDDATETIME1", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 0),
            });
            // HKA uses LanguageResource(5, 526), the same resource as HKAASSTRING in
            // CaharExtendedPOPS.
            Add("HKA", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 526),
            });
        }

        #endregion
    }

    /// <summary>
    /// Adds no entries of its own; it fixes the default DAL type for this table.
    /// </summary>
    public class TblCaharPOPS : CaharBasePOPS
	{
        #region Constructors

        /// <summary>
        /// The parameterless constructor binds to TblCaharDAL. The Type overload below lets a
        /// subclass bind its own DAL while reusing the same entries.
        /// </summary>
        public TblCaharPOPS()
            : base(typeof(TblCaharDAL))
		{
		}

        public TblCaharPOPS(Type DALType)
            : base(DALType)
        {
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Only calls the base, so it yields exactly the CaharBasePOPS entries; any entries for
        /// this level belong after the call.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
        }

        #endregion
    }

    public class CaharPOPS : TblCaharPOPS
    {
        #region Constructors

        /// <summary>
        /// Binds to CaharDAL; CaharExtendedPOPS reaches this class through the Type overload
        /// instead.
        /// </summary>
        public CaharPOPS()
            : base(typeof(CaharDAL))
        {
        }

        public CaharPOPS(Type DALType)
            : base(DALType)
        { 
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Only calls the base, so CaharPOPS ends up with the same entries as TblCaharPOPS.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
        }

        #endregion
    }

    public class CaharExtendedPOPS : CaharPOPS
    {
        #region Constructors

        /// <summary>
        /// Binds to CaharExtendedDAL, the one DAL in this file whose metadata carries the two extra
        /// entries below.
        /// </summary>
        public CaharExtendedPOPS()
            : base(typeof(CaharExtendedDAL))
        {
        }

        public CaharExtendedPOPS(Type DALType)
            : base(DALType)
        {
        }

        #endregion

        #region Protected Methods

        protected override void DoInit()
        {
            // Runs first so every inherited entry is registered before the two extra entries are
            // added.
            base.DoInit();

            // UPDATEDTRANSACTIONTYPE exists only at this level, so TblCaharPOPS and CaharPOPS do
            // not have it.
            Add("UPDATEDTRANSACTIONTYPE", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 394),
            });
            Add("HKAASSTRING", new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(5, 526),
            });
        }

        #endregion
    }
}
