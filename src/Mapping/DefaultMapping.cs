/*
 * Maps Default to the Defaults table, with ID stored in RecordID.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace EasyLink.Core.Repositories.Mapping
{
    public class DefaultMapping : EntityTypeConfiguration<Default>
    {
        #region Constructors
        public DefaultMapping()
        {
            // Identity means the database assigns RecordID on insert, so new rows are saved
            // without an ID.
            Property(x => x.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .HasColumnName("RecordID");

            ToTable("Defaults");
        } 
        #endregion Constructors
    }
}
