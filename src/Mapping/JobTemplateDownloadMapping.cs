/*
 * Maps JobTemplateDownload to EHAJobTemplateDownload; without it the table would default to the
 * unpluralized type name JobTemplateDownload.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobTemplateDownloadMapping : EntityTypeConfiguration<JobTemplateDownload>
    {
        #region Constructors
        public JobTemplateDownloadMapping()
        {
            ToTable("EHAJobTemplateDownload");
        }
        #endregion Constructors
    }
}
