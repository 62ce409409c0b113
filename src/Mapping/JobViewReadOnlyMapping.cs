/*
 * Maps JobViewReadOnly to EHAJobView, so queries on JobViewReadOnlys read from that name instead
 * of a JobViewReadOnly table.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobViewReadOnlyMapping : EntityTypeConfiguration<JobViewReadOnly>
    {
        #region Constructors
        public JobViewReadOnlyMapping()
        {
            this.ToTable("EHAJobView");
        }

        #endregion Constructors
    }
}
