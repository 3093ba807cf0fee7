/*
 * Maps each customer-module constant to one GetString call and returns the result unchanged on
 * every read. Each call uses a fixed literal built from the AssignedModule path, an item name and
 * a suffix. The suffix is not the same across the class: most literals end in RCB, but ten end in
 * RC_CUST_DM, and the two kinds are mixed together. The class is partial and holds no state, so
 * its properties can be read in any order.
 */
using Dorlevel.Catalog.Attributes;

namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class DM : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                /// <summary>
                /// Customer Catalog Definitions
                /// </summary>
                [AssignedModule("NDM.Core.Customer")]
                public partial class Customer : ModuleCatalog
                {
                    /// <summary>
                    /// Code1 of Customer
                    /// </summary>
                    public static string CUSTOMER_CODE_1 { get { return GetString("$NDM.Core.Customer.CustomerCode1DM$RCB"); } }
                    /// <summary>
                    /// Code2 of Customer
                    /// </summary>
                    public static string CUSTOMER_CODE_2 { get { return GetString("$NDM.Core.Customer.CustomerCode2DM$RCB"); } }
                    /// <summary>
                    /// Code3 of Customer
                    /// </summary>
                    public static string CUSTOMER_CODE_3 { get { return GetString("$NDM.Core.Customer.CustomerCode3DM$RCB"); } }
                    /// <summary>
                    /// Code4 of Customer
                    /// </summary>
                    public static string CUSTOMER_CODE_4 { get { return GetString("$NDM.Core.Customer.CustomerCode4DM$RCB"); } }
                    /// <summary>
                    /// Code5 of Customer
                    /// </summary>
                    public static string CUSTOMER_CODE_5 { get { return GetString("$NDM.Core.Customer.CustomerCode5DM$RCB"); } }
                    /// <summary>
                    /// Group Code of Customer
                    /// </summary>
                    public static string CUSTOMER_GRP_CODE { get { return GetString("$NDM.Core.Customer.CustomerGroupDM$RCB"); } }
                    /// <summary>
                    /// Definitions for CAHAR
                    /// </summary>
                    public static string CUSTOMER_CAHARGROUP { get { return GetString("$NDM.Core.Customer.CaharDM$RCB"); } }

                    /// <summary>
                    /// CAHARINVOICESUM
                    /// </summary>
                    public static string CUSTOMER_CAHARINVOICESUMGROUP { get { return GetString("$NDM.Core.Customer.CaharInvoiceSumDM$RCB"); } }

                    /// <summary>
                    /// TBLCASABIT DEFINITION
                    /// </summary>
                    public static string CUSTOMER_CASABIT { get { return GetString("$NDM.Core.Customer.TblCaSabitDM$RCB"); } }
                    /// <summary>
                    /// The CaSabit group mixes suffixes: UICaSabitDM, TumCasabitDM, CaSabitDM and
                    /// CASABITEDM end in RCB, while every CaSabitExtend key ends in RC_CUST_DM.
                    /// </summary>
                    public static string CUSTOMER_UICASABIT { get { return GetString("$NDM.Core.Customer.UICaSabitDM$RCB"); } }
                    /// <summary>
                    /// The key writes Casabit with a lower-case s, unlike the CaSabit spelling of
                    /// the keys around it.
                    /// </summary>
                    public static string CUSTOMER_TUMCASABIT { get { return GetString("$NDM.Core.Customer.TumCasabitDM$RCB"); } }
                    /// <summary>
                    /// CUSTOMER_CARISABIT requests CaSabitDM, while CUSTOMER_CASABIT above requests
                    /// TblCaSabitDM, so the property names do not show which stem each key uses.
                    /// </summary>
                    public static string CUSTOMER_CARISABIT { get { return GetString("$NDM.Core.Customer.CaSabitDM$RCB"); } }
                    public static string CUSTOMER_CASABITEXTEND { get { return GetString("$NDM.Core.Customer.CaSabitExtendDM$RC_CUST_DM"); } }
                    /// <summary>
                    /// The key is upper-case CASABITEDM and ends in RCB, unlike the RC_CUST_DM
                    /// extend keys next to it.
                    /// </summary>
                    public static string CUSTOMER_CASABITEDM { get { return GetString("$NDM.Core.Customer.CASABITEDM$RCB"); } }
                    public static string CUSTOMER_CASABITEXTEND_EKR_EDM { get { return GetString("$NDM.Core.Customer.CaSabitExtendEkrEDM$RC_CUST_DM"); } }
                    public static string CUSTOMER_CASABITEXTEND_EKR_DM { get { return GetString("$NDM.Core.Customer.CaSabitExtendEkrDM$RC_CUST_DM"); } }
                    public static string CUSTOMER_UICASABITEXTEND_EKR_DM { get { return GetString("$NDM.Core.Customer.UICaSabitExtendEkrDM$RC_CUST_DM"); } }
                    /// <summary>
                    /// CustomerEDM ends in RC_CUST_DM, while CASABITEDM above, also an EDM key,
                    /// ends in RCB.
                    /// </summary>
                    public static string CUSTOMER_EDM { get { return GetString("$NDM.Core.Customer.CustomerEDM$RC_CUST_DM"); } }


                    public static string CUSTOMER_CASABITEKDM { get { return GetString("$NDM.Core.Customer.CASABITEKDM$RCB"); } }

                    /// <summary>
                    /// In the key the Extra part follows DM (TblCaSabitDMExtra), whereas the
                    /// property name puts EXTRA after CASABIT.
                    /// </summary>
                    public static string CUSTOMER_CASABIT_EXTRA { get { return GetString("$NDM.Core.Customer.TblCaSabitDMExtra$RCB"); } }

                    public static string CUSTOMER_CAHAR_EXTENDED { get { return GetString("$NDM.Core.Customer.CaharExtendedDM$RCB"); } }

                    /// <summary>
                    /// Definitions for CAHARWF
                    /// </summary>
                    public static string CUSTOMER_CAHARWFDM { get { return GetString("$NDM.Core.Customer.CaharWFDM$RCB"); } }

                    /// <summary>
                    /// The UI Cahar key ends in RC_CUST_DM, while CaharDM, CaharInvoiceSumDM,
                    /// CaharExtendedDM and CaharWFDM all end in RCB.
                    /// </summary>
                    public static string CUSTOMER_CAHAR_UI { get { return GetString("$NDM.Core.Customer.UICaharDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// Customer Visiblity DM
                    /// </summary>
                    public static string CUSTOMER_VISIBILITY { get { return GetString("$NDM.Core.Customer.TblCariGorunurlukDM$RCB"); } }

                    /// <summary>
                    /// Parameterized customers DM
                    /// </summary>
                    public static string CUSTOMER_PARAM { get { return GetString("$NDM.Core.Customer.CariParamDM$RCB"); } }
                    /// <summary>
                    /// CUSTOMER_PARAM just above ends in RCB, but CariPlasiyerDM, FiatGrupDM,
                    /// CariAnaDM and UICariEmailDM from here on end in RC_CUST_DM.
                    /// </summary>
                    public static string CUSTOMER_CARIPLASIYER { get { return GetString("$NDM.Core.Customer.CariPlasiyerDM$RC_CUST_DM"); } }
                    /// <summary>
                    /// The property spells FIYATGRUP, but the key says FiatGrup.
                    /// </summary>
                    public static string CUSTOMER_FIYATGRUP { get { return GetString("$NDM.Core.Customer.FiatGrupDM$RC_CUST_DM"); } }
                    public static string CUSTOMER_CARIANADM { get { return GetString("$NDM.Core.Customer.CariAnaDM$RC_CUST_DM"); } }

                    /// <summary>
                    /// UICariEmailDM is the last key in the class and, like the three before it,
                    /// ends in RC_CUST_DM.
                    /// </summary>
                    public static string CUSTOMER_UICARIEMAIL { get { return GetString("$NDM.Core.Customer.UICariEmailDM$RC_CUST_DM"); } }


                }
            }
        }
    }
}
