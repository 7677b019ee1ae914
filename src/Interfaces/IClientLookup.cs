using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Lookup service: the whole of IBFLookup.
    /// </summary>
    public interface IClientLookup : IBFLookup
    {
    }
}
