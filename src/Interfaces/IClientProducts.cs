using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Products service: the whole of IBFProducts.
    /// </summary>
    public interface IClientProducts : IBFProducts
    {
    }
}
