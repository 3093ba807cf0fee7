/*
 * Registers the fields of the type record kept by CRMPAZAKTTIPDAL: a required type code, a
 * description and ten reserved columns, two each for char, int, double, DateTime and string. Only
 * the code and description get labels from module 42. Each reserved field uses resource 0 and gets
 * no validator or lookup.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRMPAZAKTTIPPOP
    /// </summary>
    public class CRMPazAktTipPOPS : NECOPOPS
    {
        /// <summary>
        /// Binds this field set to CRMPAZAKTTIPDAL; there is no constructor that takes another DAL
        /// type.
        /// </summary>
        public CRMPazAktTipPOPS() : base(typeof(CRMPAZAKTTIPDAL)) { }

        protected override void DoInit()
        {
            NECOPOPForDAL TypeCode = new NECOPOPForDAL();
            TypeCode.LanguageResource = new LanguageResource(42, 47);
            // TypeCode is the only field in this class given a validator. None of the other eleven
            // fields gets one.
            TypeCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("TypeCode", TypeCode);

            NECOPOPForDAL TypeDescription = new NECOPOPForDAL();
            // The description shares module 42 with the code and differs only in resource id, 44
            // against 47.
            TypeDescription.LanguageResource = new LanguageResource(42, 44);
            this.Add("TypeDescription", TypeDescription);

            // Every reserved field below is labelled with resource 0, so they all share one
            // resource and are told apart only by their keys.
            NECOPOPForDAL ReservedChar1 = new NECOPOPForDAL();
            ReservedChar1.LanguageResource = new LanguageResource(0); //Rezerve1"
            this.Add("ReservedChar1", ReservedChar1);

            NECOPOPForDAL ReservedChar2 = new NECOPOPForDAL();
            ReservedChar2.LanguageResource = new LanguageResource(0); //Rezerve2"
            this.Add("ReservedChar2", ReservedChar2);

            NECOPOPForDAL ReservedInt1 = new NECOPOPForDAL();
            ReservedInt1.LanguageResource = new LanguageResource(0); //Rezerve
            this.Add("ReservedInt1", ReservedInt1);

            NECOPOPForDAL ReservedInt2 = new NECOPOPForDAL();
            ReservedInt2.LanguageResource = new LanguageResource(0); //RezerveI
            this.Add("ReservedInt2", ReservedInt2);

            // The double, DateTime and string pairs follow the same pattern as the char and int
            // pairs above. Adding a reserved column means adding one more entry of this shape
            // under its own key.
            NECOPOPForDAL ReservedDouble1 = new NECOPOPForDAL();
            ReservedDouble1.LanguageResource = new LanguageResource(0);
            this.Add("ReservedDouble1", ReservedDouble1);

            NECOPOPForDAL ReservedDouble2 = new NECOPOPForDAL();
            ReservedDouble2.LanguageResource = new LanguageResource(0);
            this.Add("ReservedDouble2", ReservedDouble2);

            NECOPOPForDAL ReservedDateTime1 = new NECOPOPForDAL();
            ReservedDateTime1.LanguageResource = new LanguageResource(0);
            this.Add("ReservedDateTime1", ReservedDateTime1);

            NECOPOPForDAL ReservedDateTime2 = new NECOPOPForDAL();
            ReservedDateTime2.LanguageResource = new LanguageResource(0);
            this.Add("ReservedDateTime2", ReservedDateTime2);

            NECOPOPForDAL ReservedString1 = new NECOPOPForDAL();
            ReservedString1.LanguageResource = new LanguageResource(0);
            this.Add("ReservedString1", ReservedString1);

            NECOPOPForDAL ReservedString2 = new NECOPOPForDAL();
            ReservedString2.LanguageResource = new LanguageResource(0);
            this.Add("ReservedString2", ReservedString2);
        }
    }
}
