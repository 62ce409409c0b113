/*
 * Binds the library's EF writer to int-keyed core entities behind IWriter<TEntity>.
 */
using EasyLink.Core.CQRS;
using EasyLink.Core.Repository;
using LANTEVIA.Libraries.DomainDriven;
using LANTEVIA.Libraries.DomainDriven.CQRS;
using LANTEVIA.Libraries.EF.Persistence;

namespace EasyLink.Core.Repositories.CQRS
{
    public class Writer<TEntity> : LANTEVIA.Libraries.EF.Persistence.Writer<TEntity, int>, IWriter<TEntity>
        where TEntity : class, IEntity<int>
    {

        /// <summary>
        /// Throws InvalidCastException here if the given repository does not also implement
        /// IRepository&lt;TEntity, int&gt;.
        /// </summary>
        public Writer(ICoreRepository<TEntity> repository)
            : base((IRepository<TEntity, int>)repository)
        { }
    }
}
