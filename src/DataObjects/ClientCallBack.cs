/*
 * Delivers messages pushed from the service to any subscribers through two separate events, one
 * for general messages and one for progress. The message text is the only payload of each.
 */
using System;

namespace Mellelix.DataObjects
{
    /// <summary>
    /// Raises what the service pushes to the client as events a caller can subscribe to.
    /// </summary>
    public class ClientCallBack
    {
        public event EventHandler<CallBackMessageEventArgs> CallBackMessageReceived;

        public event EventHandler<CallBackMessageEventArgs> ProgressUpdate;

        public void OnCallBackMessageReceived(CallBackMessageEventArgs args)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException. With no
            // subscribers, the message is dropped.
            EventHandler<CallBackMessageEventArgs> handler = CallBackMessageReceived;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        public void OnProgressUpdate(CallBackMessageEventArgs args)
        {
            EventHandler<CallBackMessageEventArgs> handler = ProgressUpdate;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        public class CallBackMessageEventArgs : EventArgs
        {
            public CallBackMessageEventArgs(string message)
            {
                Message = message;
            }

            public string Message { get; private set; }
        }
    }
}
