/*
 * Maps MSDALocation to the EHAMSDALocation table; CoreUnitOfWork registers it with the other
 * entity mappings in OnModelCreating.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class MSDALocationMapping : EntityTypeConfiguration<MSDALocation>
    {
        #region Constructors
        public MSDALocationMapping()
        {
            ToTable("EHAMSDALocation");
        } 
        #endregion Constructors
    }
}
