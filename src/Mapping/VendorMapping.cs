/*
 * Maps Vendor to the VendorCompany table.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using EasyLink.Enum;

namespace EasyLink.Core.Repositories.Mapping
{
    public class VendorMapping : EntityTypeConfiguration<Vendor>
    {
        #region Constructors
        public VendorMapping()
        {
            // Classification is stored in ClassificationID rather than a column named after the
            // property.
            Property(x => x.Classification).HasColumnName("ClassificationID");

            ToTable("VendorCompany");
        }
        #endregion Constructors
    }
}
