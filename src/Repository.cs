/*
 * Int-keyed repository for core entities over the library's EF repository.
 */
using EasyLink.Core.Repository;
using LANTEVIA.Libraries.DomainDriven;
using LANTEVIA.Libraries.EF.Persistence;

namespace EasyLink.Core.Repositories
{
    public class Repository<TEntity> : LANTEVIA.Libraries.EF.Persistence.Repository<TEntity, int>, ICoreRepository<TEntity>
        where TEntity : class, IEntity<int>
    {
        /// <summary>
        /// Throws InvalidCastException unless the unit of work derives from UnitOfWork, as
        /// CoreUnitOfWork does.
        /// </summary>
        public Repository(ICoreUnitOfWork uow)
            : base((UnitOfWork)uow)
        { }
    }
}
