/*
 * Maps UserToken to the EHAToken table with its ID in TokenID.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace EasyLink.Core.Repositories.Mapping
{
    public class UserTokenMapping : EntityTypeConfiguration<UserToken>
    {
        #region Constructors
        public UserTokenMapping()
        {
            // Identity lets the database assign TokenID on insert, matching the context's
            // convention for int ID keys.
            Property(x => x.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
                .HasColumnName("TokenID");

            ToTable("EHAToken");
        }
        #endregion Constructors
    }
}
