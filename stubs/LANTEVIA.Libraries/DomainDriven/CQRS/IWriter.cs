// Stand-in for the maker's base library: written from Back end's callers.
namespace LANTEVIA.Libraries.DomainDriven.CQRS
{
    /// <summary>
    /// Write side: each call is saved at once.
    /// </summary>
    public interface IWriter<TEntity, TKey>
    {
        void Add(TEntity entity);
        void Remove(TEntity entity);
    }
}
