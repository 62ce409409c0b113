// Stand-in for the maker's base library: written from Back end's callers.
namespace LANTEVIA.Libraries.DomainDriven
{
    /// <summary>
    /// An entity identified by a key of type TKey.
    /// </summary>
    public interface IEntity<TKey>
    {
        TKey ID { get; }
    }
}
