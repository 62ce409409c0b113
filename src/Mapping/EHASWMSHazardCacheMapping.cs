/*
 * Configures the hazard-cache side of its one-to-many link with template caches.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class EHASWMSHazardCacheMapping : EntityTypeConfiguration<EHASWMSHazardCache>
    {
        #region Constructors
        public EHASWMSHazardCacheMapping()
        {
            // Templates require a hazard, and deleting a hazard cascades to its templates in the
            // database.
            HasMany(x => x.Templates)
                .WithRequired()
                .WillCascadeOnDelete();
        }
        #endregion Constructors
    }
}
