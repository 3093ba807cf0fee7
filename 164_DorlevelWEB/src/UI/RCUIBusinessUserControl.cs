/*
 * Holds a typed UI object of type N, which is built on first use through RCControlContainerHelper
 * and then cached. Before the library form loads, it collects POP information and applies POP
 * functions to that object. After pre-render, it applies POP rendering. It also lists the active
 * POP controls as components, reads the customer module parameters over the WCF channel to test
 * quantity entry, and offers a one-argument InvokeBll.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI
{
    public class RCUIBusinessUserControl<N, P> : RCBusinessUserControl, IUIBusinessControlContainer
        where N : NECOUI<P>
		where P : NECOPOPS
    {
		private N fUIObject = null;
		protected override void DoBeforeLibraryFormLoad()
		{
			base.DoBeforeLibraryFormLoad();
			// Information is collected before the functions are applied; reading UIObject here may
			// be what creates it.
			CollectPOPInformation();
			ApplyPOPFunctions(UIObject);
		}

		protected override void DoAfterPreRender(object sender, EventArgs e)
		{
			base.DoAfterPreRender(sender, e);
			ApplyPOPRender(UIObject);
		}


        protected virtual N CreateUIObject() {
            using (NewBeforeAfterTrace("CreateUIObject", "RCUIBusinessUserControl")) {




                return RCControlContainerHelper.CreateUIObject<N, P>(this);
            }
		}

        public IEnumerable<Control> ActivePOPControls {
            get {
                return RCControlContainerHelper.GetActivePOPControls(this);
            }
        }

        public IEnumerable<IComponent> ActivePOPComponents {

            get {
				// Every Control implements IComponent, so each cast succeeds.
				return from controls in ActivePOPControls
					   select (IComponent)controls;
            }
        }

		/// <summary>
		/// True when the customer parameters have quantity entry on (MIKTAR), so customer
		/// transactions carry a quantity.
		/// </summary>
		protected bool IsCustomerQuantityAppActive()
		{
			Dorlevel.DAL.Core.Customer.TBLCARIPARAMDAL customerParams = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(
				LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as Dorlevel.DAL.Core.Customer.TBLCARIPARAMDAL;
			// The as cast yields null for a missing or differently typed result, which gives
			// false.
			return RCCoreLib.Assigned(customerParams) && customerParams.Quantity == Dorlevel.DAL.Common.YesNo.Yes;
		}

		public object InvokeBll(String methodName)
		{
			return base.InvokeBll((Type)null, methodName, null);
		}

        public BaseNECOUI BaseNECOUI {
            get {
                return UIObject;
            }
        }

        public N UIObject {
            get {
                if (RCCoreLib.NotAssigned(fUIObject))
                {
                    // The object is created once per control instance; later reads return the
                    // cached one.
                    fUIObject = CreateUIObject();
                }
                return fUIObject;
            }
        }
    }
}
