using System.Collections.Generic;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A parent whose children, once taken out of it, must be deleted when the unit of work saves.
    /// </summary>
    public interface IHasOrphanChildren
    {
        /// <summary>
        /// The children taken out of this parent; never null.
        /// </summary>
        IReadOnlyCollection<object> GetOrphans();
    }
}
