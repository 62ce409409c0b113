/*
 * Maps JobTemplateAudit to the EHAJobTemplateAudit table; CoreUnitOfWork's conventions, such as
 * identity ID keys and datetime2 dates, still apply.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobTemplateAuditMapping : EntityTypeConfiguration<JobTemplateAudit>
    {
        #region Constructors
        public JobTemplateAuditMapping()
        {
            ToTable("EHAJobTemplateAudit");
        } 
        #endregion Constructors
    }
}
