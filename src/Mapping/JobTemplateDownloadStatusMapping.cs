/*
 * Maps JobTemplateDownloadStatus to the EHAJobTemplateDownloadStatus table, which the context's
 * IDbSet of the same name reads and writes.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobTemplateDownloadStatusMapping : EntityTypeConfiguration<JobTemplateDownloadStatus>
    {
        #region Constructors
        public JobTemplateDownloadStatusMapping()
        {
            ToTable("EHAJobTemplateDownloadStatus");
        } 
        #endregion Constructors
    }
}
