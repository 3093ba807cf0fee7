/*
 * Builds the field descriptors for a NECOPOPS bound to a DAL type. DoInit registers three keys:
 * IncKeyNo with only a language resource, SerialNo as required and backed by a serial lookup and a
 * code validation, and StatementID as required. DekoMasPOPS defaults the DAL type to DekoMasDAL,
 * but it also passes a caller-given type through to the base class.
 */
using System;

namespace Dorlevel.POPS.Core.Statement
{
    /// <summary>
    /// DBSTabloPOPS.
    /// </summary>
    public class TblDekoMasPOPS<gtDAL> : Dorlevel.Core.UI.NECOPOPS where gtDAL : Dorlevel.DAL.Core.Statement.TblDekoMasDAL
    {
        /// <summary>
        /// TblDekoMasPOPS constructor.
        /// </summary>
        public TblDekoMasPOPS() : base(typeof(gtDAL))
        {}
        /// <summary>
        /// TblDekoMasPOPS constructor.
        /// </summary>
        /// <param name="dalType">DAL type.</param>
        public TblDekoMasPOPS(Type dalType): base(dalType)
        {}

        /// <summary>
        /// Initializes properties to respective POP.
        /// </summary>
        protected override void DoInit()
        {
            Dorlevel.Core.UI.NECOPOPForDAL newPOP = null;

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            // Every resource in this file uses the two-argument LanguageResource form.
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 0);
            this.Add("IncKeyNo", newPOP);

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 299);
            // Because the required check is added first, SerialNo's ValidationList ends up with
            // two entries in this order: required, then CodeID.
            newPOP.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
            // Unlike the account lookups, which name one column, this lookup names two: "SERI_NO"
            // and "ACIKLAMA".
            newPOP.LookUps.Add(new Dorlevel.Core.UI.POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Statement.STATEMENT_SERIAL_CODE, "SERI_NO", "ACIKLAMA"));
            // CodeID is assigned before the next line reads it to build POPCodeIDValidation.
            newPOP.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Statement.SERIAL_NO;
            newPOP.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPCodeIDValidation(newPOP.CodeID)));
            this.Add("SerialNo", newPOP);

            newPOP = new Dorlevel.Core.UI.NECOPOPForDAL();
            newPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 315);
            // StatementID is only marked required and has no lookup or code check.
            newPOP.ValidationList.Add(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
            this.Add("StatementID", newPOP);
        }
        
    }

    /// <summary>
    /// DBSTabloPOPS.
    /// </summary>
    public class DekoMasPOPS: TblDekoMasPOPS<Dorlevel.DAL.Core.Statement.DekoMasDAL>
    {
        /// <summary>
        /// DekoMasPOPS constructor.
        /// </summary>
        public DekoMasPOPS() : base(typeof(Dorlevel.DAL.Core.Statement.DekoMasDAL))
        {}
        /// <summary>
        /// DekoMasPOPS constructor.
        /// </summary>
        /// <param name="dalType">DAL type.</param>
        public DekoMasPOPS(Type dalType): base(dalType)
        {}

    }
    
}
