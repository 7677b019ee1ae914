using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Upgrade service: the whole of IBFUpgrade.
    /// </summary>
    public interface IClientUpgrade : IBFUpgrade
    {
    }
}
