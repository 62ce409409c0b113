/*
 * Maps vw_EHACountry with no table setting, so its table name defaults to vw_EHACountry.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace EasyLink.Core.Repositories.Mapping
{
    public class vw_EHACountryMapping : EntityTypeConfiguration<vw_EHACountry>
    {
        #region Constructors
        public vw_EHACountryMapping()
        {
            // None turns off the context's identity convention; the key comes from CountryID as
            // stored.
            Property(x => x.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("CountryID");
        } 
        #endregion Constructors
    }
}
