namespace Mellelix.DataObjects.Interfaces
{
    /// <summary>
    /// A part of a product, as lists of mixed component kinds hold it.
    /// </summary>
    public interface IDOProductComponent
    {
    }
}
