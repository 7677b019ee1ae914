/*
 * Adds a client-side message inspector to a WCF endpoint that copies one message property into a
 * SOAP header just before each request is sent.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Mellelix.CommonUtilities.WCFExtensions
{
    /// <summary>
    /// Client endpoint behaviour: sends the outgoing message property "AuthTokenKey", set on the
    /// caller's operation context, as the message header "AuthTokenKey" of every call.
    /// </summary>
    public class AuthTokenClientAttribute : Attribute, IEndpointBehavior
    {
        /// <summary>
        /// The same name is used for the property that is read and for the header that is written.
        /// The header has an empty namespace, so the receiver must look it up by this name and an
        /// empty namespace.
        /// </summary>
        private const string AuthTokenKey = "AuthTokenKey";

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Only the client runtime is wired. ApplyDispatchBehavior is empty, so putting this
            // behaviour on a service endpoint adds nothing.
            clientRuntime.MessageInspectors.Add(new AuthTokenMessageInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class AuthTokenMessageInspector : IClientMessageInspector
        {
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                object authToken;
                // When the property is absent, the request goes out unchanged and carries no
                // header.
                if (request.Properties.TryGetValue(AuthTokenKey, out authToken))
                {
                    request.Headers.Add(MessageHeader.CreateHeader(AuthTokenKey, string.Empty, authToken));
                }
                // No correlation state is returned, so AfterReceiveReply gets null and does
                // nothing with it.
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }
        }
    }
}
