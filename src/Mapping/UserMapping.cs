/*
 * Maps User to the Users table, keeping a plural name although the context's pluralizing
 * convention is removed.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class UserMapping : EntityTypeConfiguration<User>
    {
        #region Constructors
        public UserMapping()
        {
            ToTable("Users");
        } 
        #endregion Constructors
    }
}
