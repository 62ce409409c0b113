/*
 * Configures the template side of the hazard-to-templates relationship.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class EHASWMSTemplateCacheMapping : EntityTypeConfiguration<EHASWMSTemplateCache>
    {
        #region Constructors
        public EHASWMSTemplateCacheMapping()
        {
            // EHASWMSHazardCacheId is the required foreign key; keep it consistent with
            // EHASWMSHazardCacheMapping, which adds cascade delete.
            HasRequired(x => x.EHASWMSHazardCache)
                .WithMany(y => y.Templates)
                .HasForeignKey(x => x.EHASWMSHazardCacheId);

        }
        #endregion Constructors
    }
}
