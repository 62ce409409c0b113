// Stand-in for the maker's base library: written from Back end's callers.
using System.Linq;

namespace LANTEVIA.Libraries.DomainDriven.CQRS
{
    /// <summary>
    /// Read side: finds an entity by key or queries the set.
    /// </summary>
    public interface IReader<TEntity, TKey>
    {
        TEntity Get(TKey id);
        IQueryable<TEntity> Query();
    }
}
