using LANTEVIA.Libraries.DomainDriven.CQRS;

namespace EasyLink.Core.CQRS
{
    /// <summary>
    /// Write side over int-keyed core entities.
    /// </summary>
    public interface IWriter<TEntity> : IWriter<TEntity, int>
    {
    }
}
