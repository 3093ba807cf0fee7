using Dorlevel.DM.Customization;

namespace Dorlevel.Customization.Register
{

    /// <summary>
    /// Holds no state, so each registration call is independent of any other.
    /// </summary>
    public static class RegistrationService
    {
        /// <summary>
        /// Registers workflow for the sourceWF
        /// </summary>
        /// <param name="division">Division</param>
        /// <param name="sourceWF">Source workflow to be customized</param>
        /// <param name="customWF">Custom workflow</param>
        public static void RegisterWorkflow(CustomizationDivisionType division, System.Type sourceWF, System.Type customWF)
        {
            // A new data-access object is created for each call. The using block disposes it even
            // if RegisterWorkflow throws, so none outlives one registration.
            using (var subscribeWFModelDM = new SubscribeWFModelDM())
            {
                subscribeWFModelDM.RegisterWorkflow(division, sourceWF, customWF);
            }

        }

        /// <summary>
        /// Registers NECO event for the sourceNECO
        /// </summary>
        /// <param name="division">Division</param>
        /// <param name="sourceNECO">the neco object which has the event to be customized</param>
        /// <param name="customObject">New neco</param>
        /// <param name="sourceNECOEvent">event that is subscribing to</param>
        /// <param name="customObjectMethod">method of the new neco</param>
        public static void RegisterNECOEvent(CustomizationDivisionType division, Dorlevel.NECO.NECORoot sourceNECO, string sourceNECOEvent, object customObject, string customObjectMethod)
        {
            // Each call gets its own SubscribeNECOEventDM, disposed when the call ends. Arguments,
            // including null ones, are passed through unchecked.
            using (var SubscribeNECOEventDM = new SubscribeNECOEventDM())
            {
                SubscribeNECOEventDM.RegisterNECOEvent(division, sourceNECO, sourceNECOEvent, customObject, customObjectMethod);
            }

        }

        /// <summary>
        /// Registers a custom web page in place of a source web page
        /// </summary>
        /// <param name="sourceWebPageName">the webpage which has the event to be customized</param>
        /// <param name="customWebPageName">New webpage</param>
        public static void RegisterWebPage(string sourceWebPageName, string customWebPageName)
        {

        }
    }

}
