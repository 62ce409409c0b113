/*
 * Maps the Certificate entity to the VendorCertificate table; the context exposes these rows
 * through its Certificates set.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class VendorCertificateMapping : EntityTypeConfiguration<Certificate>
    {
        #region Constructors
        public VendorCertificateMapping()
        {
            ToTable("VendorCertificate");
        } 
        #endregion Constructors
    }
}
