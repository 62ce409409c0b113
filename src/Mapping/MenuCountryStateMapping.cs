/*
 * Registers MenuCountryState with no explicit settings, so its table and columns come only from
 * CoreUnitOfWork's conventions, e.g. table MenuCountryState.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class MenuCountryStateMapping : EntityTypeConfiguration<MenuCountryState>
    {
        #region Constructors
        public MenuCountryStateMapping()
        {
            // No Mapping yet
        } 
        #endregion Constructors
    }
}
