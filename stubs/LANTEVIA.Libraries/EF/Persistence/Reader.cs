// Stand-in for the maker's base library: written from Back end's callers.
using LANTEVIA.Libraries.DomainDriven.CQRS;
using System.Linq;

namespace LANTEVIA.Libraries.EF.Persistence
{
    /// <summary>
    /// Read-side service that hands each query to its repository.
    /// </summary>
    public class Reader<TEntity, TKey> : IReader<TEntity, TKey>
    {
        private readonly IEFRepository<TEntity, TKey> repository;

        #region Constructors
        public Reader(IEFRepository<TEntity, TKey> repository)
        {
            this.repository = repository;
        }
        #endregion Constructors

        #region Members
        public TEntity Get(TKey id) => repository.Get(id);

        public IQueryable<TEntity> Query() => repository.Query();
        #endregion Members
    }
}
