using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the Common service: the whole of IBFCommon.
    /// </summary>
    public interface IClientCommon : IBFCommon
    {
    }
}
