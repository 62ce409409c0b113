/*
 * Maps JobTemplatePeriodType to EHAJobTemplatePeriodType, replacing the unpluralized type name
 * CoreUnitOfWork would otherwise use as table name.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobTemplatePeriodTypeMapping : EntityTypeConfiguration<JobTemplatePeriodType>
    {
        #region Constructors
        public JobTemplatePeriodTypeMapping()
        {
            ToTable("EHAJobTemplatePeriodType");
        } 
        #endregion Constructors
    }
}
