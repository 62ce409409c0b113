/*
 * Maps UserPermission to the EHAUserPermission table; everything else, including the ID key,
 * follows CoreUnitOfWork's conventions.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class UserPermissionMapping : EntityTypeConfiguration<UserPermission>
    {
        #region Constructors
        public UserPermissionMapping()
        {
            ToTable("EHAUserPermission");
        }
        #endregion Constructors
    }
}
