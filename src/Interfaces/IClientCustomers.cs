using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Customers service: the whole of IBFCustomers.
    /// </summary>
    public interface IClientCustomers : IBFCustomers
    {
    }
}
