using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the FixedAsset service: the whole of IBFFixedAsset.
    /// </summary>
    public interface IClientFixedAsset : IBFFixedAsset
    {
    }
}
