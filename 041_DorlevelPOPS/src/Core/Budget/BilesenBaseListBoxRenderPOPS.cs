/*
 * Defines the entries shown for budget components, keyed by budget and component fields, each
 * given a label resource and an OrderIndex. The abstract base registers the shared set in DoInit.
 * The two concrete subclasses pass different DAL types to the NECOPOPS constructor, and the role
 * variant also overrides DoInit to append one entry after the shared set.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Abstract, so it is used only through the subclasses below, which supply the Type.
    /// </summary>
    public abstract class BilesenBaseHtmlRenderPOPS : NECOPOPS
    {
        /// <summary>
        /// Passes the given Type straight on to NECOPOPS; this class keeps no state of its own.
        /// </summary>
        public BilesenBaseHtmlRenderPOPS(Type BudgetComponentMasDALType)
            :base(BudgetComponentMasDALType)
        {
        }


        /// <summary>
        /// Does not call base.DoInit, so only the eleven entries below are registered here.
        /// OrderIndex values run from 1 to 13, and 6 and 10 are not assigned.
        /// </summary>
        protected override void DoInit()
        {
            {
                NECOPOPForDAL popForBudgetCode = new NECOPOPForDAL();
                popForBudgetCode.OrderIndex = 1;
                popForBudgetCode.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 1826);//Butçe Adı
                this.Add("BudgetCode", popForBudgetCode);

            }

            {
                NECOPOPForDAL popForBudgetName = new NECOPOPForDAL();
                popForBudgetName.OrderIndex = 2;
                popForBudgetName.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 1827);  //Butçe Kodu
                this.Add("BudgetName", popForBudgetName);

            }

             {
                NECOPOPForDAL popForDescription = new NECOPOPForDAL();
                popForDescription.OrderIndex = 3;
                popForDescription.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 30);  //Açýklama
                this.Add("Description", popForDescription);

            }

             {
                NECOPOPForDAL popForTermType = new NECOPOPForDAL();
                popForTermType.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 305); //Vade Tipi
                // OrderIndex values do not follow the order of the Add calls: this entry gets 5,
                // while the BUDGETSTATUSASSTRING entry added after it gets 4.
                popForTermType.OrderIndex = 5;
                this.Add("TERMTYPEASSTRING", popForTermType);

            }

             {

                NECOPOPForDAL popForBudgetType = new NECOPOPForDAL();
                popForBudgetType.OrderIndex = 4;
                popForBudgetType.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 928);  //Statü
                this.Add("BUDGETSTATUSASSTRING", popForBudgetType);
             }
                      

            {
                NECOPOPForDAL popForName = new NECOPOPForDAL();
                popForName.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 348); //Ad
                popForName.OrderIndex = 7;
                this.Add("ComponentName", popForName);

            }


            {
                // The brace block keeps this second popForDescription apart from the earlier one,
                // so the name can be reused for a different key.
                NECOPOPForDAL popForDescription = new NECOPOPForDAL();
                popForDescription.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 599); //Bileþen Açýklamasý
                popForDescription.OrderIndex = 8;
                this.Add("ComponentDescription", popForDescription);

            }


            {
                NECOPOPForDAL popForComponentCode = new NECOPOPForDAL();
                popForComponentCode.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 347); //Bileþen Kodu
                popForComponentCode.OrderIndex = 9;
                this.Add("ComponentCode", popForComponentCode);

            }

           


            {
                NECOPOPForDAL popForComponentType = new NECOPOPForDAL();
                popForComponentType.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 361); //bileþen Tipi
                // Same inversion as above: COMPTYPEASSTRING gets 12, and COMPSTATUSASSTRING, added
                // after it, gets 11.
                popForComponentType.OrderIndex = 12;
                this.Add("COMPTYPEASSTRING", popForComponentType);
               
            }


            {
                NECOPOPForDAL popForComponentStatus = new NECOPOPForDAL();
                popForComponentStatus.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 598); //bileþen statüsü
                popForComponentStatus.OrderIndex = 11;
                this.Add("COMPSTATUSASSTRING", popForComponentStatus);

            }

                

           {
                NECOPOPForDAL popForBudgetComponentType = new NECOPOPForDAL();
                popForBudgetComponentType.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 349); //Butçe Bileþen Tipi
                popForBudgetComponentType.OrderIndex = 13;
                this.Add("BUDGETCOMPTYPEASSTRING", popForBudgetComponentType);

            }
        }

      

    }
    
    /// <summary>
    /// Hana görünen POP. Hana Rendera ait.
    /// </summary>
    public class BilesenMasForHtmlRenderPOPS : BilesenBaseHtmlRenderPOPS
    {
        /// <summary>
        /// Binds the shared entries to UIButceBilesenBilgiDAL and adds nothing else, so its entries
        /// are exactly the base set.
        /// </summary>
        public BilesenMasForHtmlRenderPOPS()
            : base(typeof(DAL.Core.Budget.UIButceBilesenBilgiDAL))
        {
        }
    }

    /// <summary>
    /// Rol Için görünen POP. Hana Rendera ait.
    /// </summary>
    public class BilesenRolMasForHtmlRenderPOPS :BilesenBaseHtmlRenderPOPS
    {
        /// <summary>
        /// Binds the same entries to UIButceBilesenBilgiRolDAL; the DoInit below adds the role
        /// entry.
        /// </summary>
        public BilesenRolMasForHtmlRenderPOPS()
            :base(typeof(DAL.Core.Budget.UIButceBilesenBilgiRolDAL))
        {
            
        }
        
        protected override void DoInit()
        {
            // Registers the eleven shared entries first, then appends COMPROLEASSTRING with
            // OrderIndex 14, one past the highest base value of 13.
            base.DoInit();
            //Rol Adý
 	        NECOPOPForDAL popForComponentRole = new NECOPOPForDAL();
            popForComponentRole.LanguageResource = new LanguageResource(LanguageResourceType.ADMIN, 300); //Bileþen Rolü
            popForComponentRole.OrderIndex = 14;
            this.Add("COMPROLEASSTRING", popForComponentRole);


        }
    }
}
