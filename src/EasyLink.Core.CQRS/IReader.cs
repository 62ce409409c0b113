using LANTEVIA.Libraries.DomainDriven.CQRS;

namespace EasyLink.Core.CQRS
{
    /// <summary>
    /// Read side over int-keyed core entities.
    /// </summary>
    public interface IReader<TEntity> : IReader<TEntity, int>
    {
    }
}
