/*
 * Maps JobTemplate to the EHAJobTemplate table; other columns take CoreUnitOfWork's conventions,
 * including datetime2 for DateTime.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobTemplateMapping : EntityTypeConfiguration<JobTemplate>
    {
        #region Constructors
        public JobTemplateMapping()
        {
            ToTable("EHAJobTemplate");
        } 
        #endregion Constructors
    }
}
