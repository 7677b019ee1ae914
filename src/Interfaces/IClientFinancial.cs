using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Financial service: the whole of IBFFinancial.
    /// </summary>
    public interface IClientFinancial : IBFFinancial
    {
    }
}
