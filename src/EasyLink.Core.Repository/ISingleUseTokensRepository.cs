using EasyLink.Core.DomainModel;
using LANTEVIA.Libraries.DomainDriven;
using System;

namespace EasyLink.Core.Repository
{
    /// <summary>
    /// Repository of single-use tokens, keyed by Guid.
    /// </summary>
    public interface ISingleUseTokensRepository : IRepository<SingleUseToken, Guid>
    {
    }
}
