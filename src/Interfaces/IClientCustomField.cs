using Mellelix.BFProxy;

namespace Mellelix.BFClient.Interfaces
{
    /// <summary>
    /// What a front-end program sees of the CustomField service: the whole of IBFCustomField.
    /// </summary>
    public interface IClientCustomField : IBFCustomField
    {
    }
}
