using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Dorlevel.WCF
{
    /// <summary>
    /// Put on a service contract whose operations carry DAL objects or input data: every operation's
    /// serializer then goes through NonSerializableTypeSurrogater, on the client and the service side.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, Inherited = true)]
    public sealed class AllowNonSerializableTypesAttribute : Attribute, IContractBehavior
    {
        /// <summary>
        /// Adds nothing to the binding; the attribute only changes serializers.
        /// </summary>
        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            ApplySurrogater(contractDescription);
        }

        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            ApplySurrogater(contractDescription);
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }

        /// <summary>
        /// Runs each time a client or dispatcher is built for the contract. An operation without a
        /// DataContractSerializerOperationBehavior, such as one using the XmlSerializer, keeps its
        /// serializer.
        /// </summary>
        private static void ApplySurrogater(ContractDescription contractDescription)
        {
            foreach (OperationDescription operation in contractDescription.Operations)
            {
                DataContractSerializerOperationBehavior behavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                // Any surrogate set earlier on this operation is overwritten.
                if (behavior != null)
                    behavior.DataContractSurrogate = new NonSerializableTypeSurrogater();
            }
        }
    }
}
