using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Audit service: the whole of IBFAudit.
    /// </summary>
    public interface IClientAudit : IBFAudit
    {
    }
}
