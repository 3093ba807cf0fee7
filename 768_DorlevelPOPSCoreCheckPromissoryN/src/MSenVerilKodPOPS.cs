/*
 * Defines two ordered text fields for MSenVerilKodDAL, IssuedToCode then IssuedToName, with
 * lengths 35 and 100.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class MSenVerilKodPOPS : NECOPOPS
    {
        public MSenVerilKodPOPS() : base( typeof ( MSenVerilKodDAL ) ) { }

        protected override void DoInit()
        {
            NECOPOPForDAL POP = null;

            // A new object is created for each Add, so reusing the POP variable never makes two
            // keys share one entry.
            POP = new NECOPOPForDAL { LanguageResource = new LanguageResource( 7 , 211 )
                                                        , OrderIndex = 1
                                                        , MaxLength = 35 };
            base.Add( "IssuedToCode" , POP );

            // OrderIndex 2 places the name after the code.
            POP = new NECOPOPForDAL { LanguageResource = new LanguageResource( 7 , 608 )
                                                        , OrderIndex = 2
                                                        , MaxLength = 100 };
            base.Add( "IssuedToName" , POP );
        }
    }
}
