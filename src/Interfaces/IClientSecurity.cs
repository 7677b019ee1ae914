using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Security service: the whole of IBFSecurity.
    /// </summary>
    public interface IClientSecurity : IBFSecurity
    {
    }
}
