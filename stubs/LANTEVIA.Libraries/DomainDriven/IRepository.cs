// Stand-in for the maker's base library: written from Back end's callers.
namespace LANTEVIA.Libraries.DomainDriven
{
    /// <summary>
    /// Finds, adds and removes entities by key; Save persists the changes.
    /// </summary>
    public interface IRepository<TEntity, TKey>
    {
        TEntity Get(TKey id);
        void Add(TEntity entity);
        void Remove(TEntity entity);
        void Save();
    }
}
