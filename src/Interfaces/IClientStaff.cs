using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Staff service: the whole of IBFStaff.
    /// </summary>
    public interface IClientStaff : IBFStaff
    {
    }
}
