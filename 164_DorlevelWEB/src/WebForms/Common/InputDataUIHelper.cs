using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.WEB.WebForms.Common
{
    /// <summary>
    /// Moves values between an input page's POP controls and its input data: each control that
    /// carries a value stands for the input data property named by its UIPOPKey.
    /// </summary>
    internal static class InputDataUIHelper
    {
        private static IEnumerable<KeyValuePair<string, IValueManagement>> ValueControls(IEnumerable<Control> popControls)
        {
            foreach (Control control in popControls)
            {
                INECOPOPUIImplementation pop = control as INECOPOPUIImplementation;
                IValueManagement valueControl = control as IValueManagement;
                if (RCCoreLib.Assigned(pop) && RCCoreLib.Assigned(valueControl) && RCCoreLib.Assigned(pop.UIPOPKey))
                    yield return new KeyValuePair<string, IValueManagement>(pop.UIPOPKey, valueControl);
            }
        }

        /// <summary>
        /// Copies every control's value into the input data property of the same key.
        /// </summary>
        public static void ReadFromUI(IEnumerable<Control> popControls, NECOInputData inputData)
        {
            foreach (KeyValuePair<string, IValueManagement> item in ValueControls(popControls))
                inputData.SetInputDataValByKey(item.Key, item.Value.GetValue());
        }

        /// <summary>
        /// Shows the input data in the controls; a property without a value leaves its control as
        /// it is.
        /// </summary>
        public static void WriteToUI(IEnumerable<Control> popControls, NECOInputData inputData)
        {
            foreach (KeyValuePair<string, IValueManagement> item in ValueControls(popControls))
            {
                object value = inputData.GetInputDataValByKey(item.Key);
                if (RCCoreLib.Assigned(value))
                    item.Value.SetValue(value);
            }
        }
    }
}
