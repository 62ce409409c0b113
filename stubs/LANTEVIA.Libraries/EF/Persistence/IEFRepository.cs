// Stand-in for the maker's base library: written from Back end's callers.
using LANTEVIA.Libraries.DomainDriven;
using System.Linq;

namespace LANTEVIA.Libraries.EF.Persistence
{
    /// <summary>
    /// Repository over an Entity Framework set that can also be queried.
    /// </summary>
    public interface IEFRepository<TEntity, TKey> : IRepository<TEntity, TKey>
    {
        IQueryable<TEntity> Query();
    }
}
