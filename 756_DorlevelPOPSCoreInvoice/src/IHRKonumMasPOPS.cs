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
    /// <c>IHRKONUMMASF<gtDAL></c> POP for BASE
    /// </summary>
    public abstract class IHRKONUMMASBASEPOPS<T> : NECOPOPS where T : IHRKONUMMASDAL
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public IHRKONUMMASBASEPOPS() : base(typeof(T)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // Unlike the factoring set, only the two float reserved fields set NDSType.None here.
            // Every other entry keeps whatever a new NECOPOPForDAL starts with. Order indexes run
            // 1 to 12 with no gaps.
            NECOPOPForDAL pop = null;

            //KONUM_KODU varchar (50)   Location Code
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 1;
            // Location code is the only field with a lookup and the only required one; every other
            // field may be left empty. The required rule is added with no
            // group name, while the invoice-operation screens name a group for theirs.
            pop.LookUps.Add(new POPForLookUp(EXPORT_LOCATIONS, "KONUM_KODU"));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("KONUM_KODU", pop);

            //KONUM_ADI varchar (255)   Locaiton Name
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            // The name field gets no length limit or rule here.
            pop.OrderIndex = 2;
            this.Add("KONUM_ADI", pop);

            //C_YEDEK1  varchar     Reserved Field 1
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 3;
            this.Add("C_YEDEK1", pop);

            //C_YEDEK2  varchar     Reserved Field 2
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 4;
            this.Add("C_YEDEK2", pop);


            //I_YEDEK1  int         Reserved Field 3
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 5;
            this.Add("I_YEDEK1", pop);

            //I_YEDEK2  int         Reserved Field 4
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 6;
            this.Add("I_YEDEK2", pop);

            //F_YEDEK1  float       Reserved Field 5
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 7;
            pop.NDSType = NDSType.None;
            this.Add("F_YEDEK1", pop);

            //F_YEDEK2  float       Reserved Field 6
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 8;
            pop.NDSType = NDSType.None;
            this.Add("F_YEDEK2", pop);


            //D_YEDEK1  datetime    Reserved Field 7
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 9;
            this.Add("D_YEDEK1", pop);

            //D_YEDEK2  datetime    Reserved Field 8
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 10;
            this.Add("D_YEDEK2", pop);


            //V_YEDEK1  varchar     Reserved Field 9
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 11;
            this.Add("V_YEDEK1", pop);

            //V_YEDEK2  varchar     Reserved Field 10
            pop = new NECOPOPForDAL();
            pop.LanguageResource = LANG.TMMASTERFILE;
            pop.OrderIndex = 12;
            this.Add("V_YEDEK2", pop);
        }
    }

    /// <summary>
    /// <c>IHRKONUMMASF<gtDAL></c> POP DEFAULT
    /// </summary>
    public class IHRKONUMMASPOP : IHRKONUMMASBASEPOPS<IHRKONUMMASDAL>
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public IHRKONUMMASPOP() : base() { }
    }
}
