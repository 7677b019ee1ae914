using System.ServiceModel;

namespace Mellelix.BFProxy
{
    /// <summary>
    /// What the service pushes to a client on the duplex Security and Admin channels.
    /// </summary>
    public interface IMyContractCallback
    {
        [OperationContract(IsOneWay = true)]
        void OnCallback(string message);

        [OperationContract(IsOneWay = true)]
        void OnProgressUpdate(string message);
    }
}
