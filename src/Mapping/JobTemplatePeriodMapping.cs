/*
 * Maps JobTemplatePeriod to EHAJobTemplatePeriod; an int property named ID in any casing becomes
 * its identity key by convention.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class JobTemplatePeriodMapping : EntityTypeConfiguration<JobTemplatePeriod>
    {
        #region Constructors
        public JobTemplatePeriodMapping()
        {
            ToTable("EHAJobTemplatePeriod");
        } 
        #endregion Constructors
    }
}
