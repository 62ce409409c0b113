/*
 * Maps ClientCompanyAccessMap to the EHAClientCompanyAccessMap table; CoreUnitOfWork registers it
 * in OnModelCreating, and other columns follow that context's conventions.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class ClientCompanyAccessMapMapping : EntityTypeConfiguration<ClientCompanyAccessMap>
    {
        #region Constructors
        public ClientCompanyAccessMapMapping()
        {
            ToTable("EHAClientCompanyAccessMap");
        } 
        #endregion Constructors
    }
}
