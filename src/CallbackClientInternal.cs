/*
 * Receives messages that the server calls back with, and passes each one to a single
 * ClientCallBack by wrapping the text in CallBackMessageEventArgs. OnCallback and OnProgressUpdate
 * use the same instance through the ClientCallBack property, so handlers attached through
 * GetCallBackClient get both kinds of message.
 */
using System.Linq;
using Mellelix.DataObjects;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Common;
using Mellelix.CommonUtilities.Text;
using Mellelix.DataObjects.Product;
using Mellelix.DataObjects.PaymentMethod;
using Mellelix.BFProxy;

namespace Mellelix.BFClient
{
    public class CallbackClientInternal : IMyContractCallback
    {
        private ClientCallBack _clientCallBack;
        public ClientCallBack ClientCallBack 
        {
            get
            {
                // Created on first access. Later reads return the same object, so any
                // subscriptions made earlier stay attached.
                if (_clientCallBack == null)
                {
                    _clientCallBack = new ClientCallBack();
                }
                return _clientCallBack;
            }
        }

        public ClientCallBack GetCallBackClient()
        {
            return ClientCallBack;
        }

        //this callback routine is called from the server, and bounces the event back out to the standard ClientCallBack.

        public void OnCallback(string message)
        {
            ClientCallBack.CallBackMessageEventArgs args = new ClientCallBack.CallBackMessageEventArgs(message);
            ClientCallBack.OnCallBackMessageReceived(args);
        }

        public void OnProgressUpdate(string message)
        {
            ClientCallBack.CallBackMessageEventArgs args = new ClientCallBack.CallBackMessageEventArgs(message);
            // Uses the same argument type as OnCallback but a separate raise method, which keeps
            // progress updates apart from ordinary messages.
            ClientCallBack.OnProgressUpdate(args);
        }
    }
}
