/*
 * Binds the library's EF reader to int-keyed core entities behind IReader<TEntity>.
 */
using EasyLink.Core.CQRS;
using EasyLink.Core.Repository;
using LANTEVIA.Libraries.DomainDriven;
using LANTEVIA.Libraries.DomainDriven.CQRS;
using LANTEVIA.Libraries.EF.Persistence;

namespace EasyLink.Core.Repositories.CQRS
{
    public class Reader<TEntity> : LANTEVIA.Libraries.EF.Persistence.Reader<TEntity, int>, IReader<TEntity>
        where TEntity : class, IEntity<int>
    {
        /// <summary>
        /// Throws InvalidCastException here if the given repository does not also implement
        /// IEFRepository&lt;TEntity, int&gt;.
        /// </summary>
        public Reader(ICoreRepository<TEntity> repository)
            : base((IEFRepository<TEntity, int>)repository)
        { }
    }
}
