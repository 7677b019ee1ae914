using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Admin service: the whole of IBFAdmin.
    /// </summary>
    public interface IClientAdmin : IBFAdmin
    {
    }
}
