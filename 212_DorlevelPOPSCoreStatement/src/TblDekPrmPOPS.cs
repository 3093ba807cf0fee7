/*
 * Builds the field descriptors for a NECOPOPS bound to a DAL type, which comes either from the
 * generic parameter or from the constructor argument. DoInit registers four keys in two matching
 * pairs: each code key gets an account-code lookup and a CodeID validation, and each rate key is
 * typed as an amount. DekPrmPOPS fixes the DAL type to DekPrmDAL.
 */
using System;

namespace Dorlevel.POPS.Core.Statement
{
    /// <summary>
    /// DBSTabloPOPS.
    /// </summary>
    public class TblDekPrmPOPS<gtDAL> : Dorlevel.Core.UI.NECOPOPS where gtDAL : Dorlevel.DAL.Core.Statement.TblDekPrmDAL
    {
        /// <summary>
        /// TblDekPrmPOPS constructor.
        /// </summary>
        public TblDekPrmPOPS() : base(typeof(gtDAL))
        {}
        /// <summary>
        /// TblDekPrmPOPS constructor.
        /// </summary>
        /// <param name="dalType">DAL type.</param>
        public TblDekPrmPOPS(Type dalType): base(dalType)
        {}

        /// <summary>
        /// Initializes properties to respective POP.
        /// </summary>
        protected override void DoInit()
        {
            // One variable is reused for all four keys, but each block gives it a new instance
            // first, so no key's settings start from those of the key before it.
            Dorlevel.Core.UI.NECOPOPForDAL newPOP = null;

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(1874);
            newPOP.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
            // CodeID must be set before the next line, because POPCodeIDValidation is built from
            // newPOP.CodeID. Swapping the two lines would build the validation from the value
            // CodeID had before this assignment.
            newPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE;
            newPOP.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(newPOP.CodeID)));
            this.Add("STCode", newPOP);

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(1871);
            // Rate keys are typed as amounts and get no lookup and no validation.
            newPOP.NDSType = Dorlevel.Data.NDSType.Amount;
            this.Add("STRate", newPOP);

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(1877);
            // SFCode is set up exactly like STCode; only the language resource number differs.
            newPOP.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACCOUNT_CODE, "HESAP_KODU"));
            newPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE;
            newPOP.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(newPOP.CodeID)));
            this.Add("SFCode", newPOP);

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(1875);
            newPOP.NDSType = Dorlevel.Data.NDSType.Amount;
            this.Add("SFRate", newPOP);
        }
        
    }

    /// <summary>
    /// DBSTabloPOPS.
    /// </summary>
    public class DekPrmPOPS: TblDekPrmPOPS<Dorlevel.DAL.Core.Statement.DekPrmDAL>
    {
        /// <summary>
        /// DekPrmPOPS constructor.
        /// </summary>
        public DekPrmPOPS() : base(typeof(Dorlevel.DAL.Core.Statement.DekPrmDAL))
        {}
    }
    
}
