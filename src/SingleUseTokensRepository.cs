/*
 * Gives SingleUseToken a repository keyed by Guid, using the library's two-parameter Repository
 * rather than the int-keyed Repository<TEntity> here.
 */
using EasyLink.Core.DomainModel;
using EasyLink.Core.Repository;
using LANTEVIA.Libraries.EF.Persistence;
using System;

namespace EasyLink.Core.Repositories
{
    public class SingleUseTokensRepository : Repository<SingleUseToken, Guid>, ISingleUseTokensRepository
    {
        public SingleUseTokensRepository(ICoreUnitOfWork uow)
            : base(uow)
        { }
    }
}
