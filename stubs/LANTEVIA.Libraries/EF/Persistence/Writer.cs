// Stand-in for the maker's base library: written from Back end's callers.
using LANTEVIA.Libraries.DomainDriven;
using LANTEVIA.Libraries.DomainDriven.CQRS;

namespace LANTEVIA.Libraries.EF.Persistence
{
    /// <summary>
    /// Write-side service that saves each change through its repository at once.
    /// </summary>
    public class Writer<TEntity, TKey> : IWriter<TEntity, TKey>
    {
        private readonly IRepository<TEntity, TKey> repository;

        #region Constructors
        public Writer(IRepository<TEntity, TKey> repository)
        {
            this.repository = repository;
        }
        #endregion Constructors

        #region Members
        public void Add(TEntity entity)
        {
            repository.Add(entity);
            repository.Save();
        }

        public void Remove(TEntity entity)
        {
            repository.Remove(entity);
            repository.Save();
        }
        #endregion Members
    }
}
