using System;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.Core.LanguageSupport;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Code.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Code.Core.Inventory;
using LANG = Dorlevel.Core.LanguageSupport.Enumerations.LanguageResource;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// <c>IHRFACTORINGTRAF<gtDAL></c> POP for BASE
    /// </summary>
    public abstract class IHRFACTORINGTRABASEPOPS<T> : NECOPOPS where T : IHRFACTORINGTRADAL
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public IHRFACTORINGTRABASEPOPS() : base(typeof(T)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // Every entry gets NDSType.None, and a new settings object is made before each Add, so
            // no two keys share one instance. The base is built with typeof(T), so a subclass that
            // binds T to a type derived from IHRFACTORINGTRADAL reuses this whole set for that
            // type.
            NECOPOPForDAL pop = null;

            //INCKEYNO int  Unique ID
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 1;
            pop.NDSType = NDSType.None;
            // All entries share the label LANG.TMMASTERFILE, so the key string given to Add is the
            // only thing that tells one field from another here.
            this.Add("INCKEYNO", pop);

            //IHRACATDOSYANO varchar (30)   Exported File No
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 2;
            pop.NDSType = NDSType.None;
            this.Add("IHRACATDOSYANO", pop);

            //EXIMBANK_IHRACAT int  Unique ID for Exporter
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 3;
            pop.NDSType = NDSType.None;
            this.Add("EXIMBANK_IHRACAT", pop);

            //FACTORING_FIRMAKODU varchar (30)   Factoring Company's Unique ID
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 4;
            pop.NDSType = NDSType.None;
            this.Add("FACTORING_FIRMAKODU", pop);

            //HESAPKODU varchar (30)
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 5;
            pop.NDSType = NDSType.None;
            this.Add("HESAPKODU", pop);

            //FORM_NO varchar (10)
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 6;
            pop.NDSType = NDSType.None;
            this.Add("FORM_NO", pop);

            //ODEME_TIPI varchar (20)   Payment Type 
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 7;
            pop.NDSType = NDSType.None;
            this.Add("ODEME_TIPI", pop);

            //NOTLAR varchar (255)    Notes
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            // Order indexes run 1 to 8 and resume at 10 with C_YEDEK1, so 9 is unused in this set.
            // A field placed between the notes and the reserved fields can take 9 without
            // renumbering the rest.
            pop.OrderIndex = 8;
            pop.NDSType = NDSType.None;
            this.Add("NOTLAR", pop);

            //C_YEDEK1 varchar (255)    Yedek Alan1.  Reserved Field 1
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            // The reserved fields take 10 to 19 in pairs by type: text 10-11, int 12-13, float
            // 14-15, datetime 16-17 and short text 18-19.
            pop.OrderIndex = 10;
            pop.NDSType = NDSType.None;
            this.Add("C_YEDEK1", pop);

            //C_YEDEK2 varchar (255)    Yedek Alan2.  Reserved Field 2
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 11;
            pop.NDSType = NDSType.None;
            this.Add("C_YEDEK2", pop);

            //I_YEDEK1 int  Yedek Alan3.  Reserved Field 3
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 12;
            pop.NDSType = NDSType.None;
            this.Add("I_YEDEK1", pop);

            //I_YEDEK2 int  Yedek Alan4.  Reserved Field 4
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 13;
            pop.NDSType = NDSType.None;
            this.Add("I_YEDEK2", pop);

            //F_YEDEK1 float  Yedek Alan5.  Reserved Field 5
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 14;
            pop.NDSType = NDSType.None;
            this.Add("F_YEDEK1", pop);

            //F_YEDEK2 float  Yedek Alan6.  Reserved Field 6
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 15;
            pop.NDSType = NDSType.None;
            this.Add("F_YEDEK2", pop);

            //D_YEDEK1 datetime   Yedek Alan7.  Reserved Field 7
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 16;
            pop.NDSType = NDSType.None;
            this.Add("D_YEDEK1", pop);

            //D_YEDEK2 datetime   Yedek Alan8.  Reserved Field 8
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 17;
            pop.NDSType = NDSType.None;
            this.Add("D_YEDEK2", pop);

            //V_YEDEK1 varchar (30)  Yedek Alan9.  Reserved Field 9
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 18;
            pop.NDSType = NDSType.None;
            this.Add("V_YEDEK1", pop);

            //V_YEDEK2 varchar (30)    Yedek Alan10.  Reserved Field 10
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 19;
            pop.NDSType = NDSType.None;
            this.Add("V_YEDEK2", pop);
        }
    }

    /// <summary>
    /// <c>IHRFACTORINGTRAF<gtDAL></c> POP DEFAULT
    /// </summary>
    public class IHRFACTORINGTRAPOP : IHRFACTORINGTRABASEPOPS<IHRFACTORINGTRADAL>
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public IHRFACTORINGTRAPOP() : base() { }
    }
}
