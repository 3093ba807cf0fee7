/*
 * Design-time helpers that change a control property and tell the designer host about it.
 * UpdateProperty sets the property through its TypeDescriptor only when the value differs.
 * PropertyChanged then finds the nearest ISite by walking up the parent chain and raises the
 * changing and changed notifications through IComponentChangeService.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using Dorlevel.Core;
using System.ComponentModel.Design;

namespace Dorlevel.WEB.UI.Designer
{
    public static class RCControlHelper
    {
        public static ISite GetSite(Control aControl)
        {
            Control c = aControl;

            // Climbs parents until one has a Site or the top is reached, then returns the last
            // control's Site, which may be null.
            while(c.Site == null)   
            {
                if (!c.Parent.Assigned())
                {
                    break;
                }
                c = c.Parent;
            }

            return c.Site;
        }

        public static void PropertyChanged(Control aControl, String propertyName)
        {
            PropertyChanged(aControl, propertyName, null, null);
        }

        public static void PropertyChanged(Control aControl, String propertyName, Object oldValue, Object newValue)
        {
            ISite site = GetSite(aControl);
            if (site.Assigned())
            {
                IComponentChangeService changeService = site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                MemberDescriptor member = TypeDescriptor.GetProperties(aControl)[propertyName];
                                  
                // Changing is raised before changed. The old and new values go only to the second
                // call, and the two-argument overload passes them as null.
                changeService.OnComponentChanging(aControl, member);
                changeService.OnComponentChanged(aControl, member, oldValue, newValue);    
            }
        }

        public static void UpdateProperty(System.Web.UI.Control aControl, String propertyName, Object aValue)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(aControl)[propertyName];
            if (pd.Assigned())
            {
                Object currentValue = pd.GetValue(aControl);

                if (!Object.Equals(currentValue, aValue))
                {
                    pd.SetValue(aControl, aValue);
                    PropertyChanged(aControl, propertyName, currentValue, aValue);
                }
            }
        }
    }
}
