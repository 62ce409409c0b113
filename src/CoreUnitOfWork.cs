using EasyLink.Core.DomainModel;
using EasyLink.Core.Repositories.Mapping;
using LANTEVIA.Libraries.EF.Persistence;
using LANTEVIA.Libraries.EF.Persistence.Conventions;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;

namespace EasyLink.Core.Repositories
{
    /// <summary>
    /// Entity Framework context for the core tables. Every entity set here must also be declared on
    /// ICoreUnitOfWork, because repositories and readers receive the interface, not this class.
    /// </summary>
    public class CoreUnitOfWork : UnitOfWork, ICoreUnitOfWork
    {
        #region Constructors
        /// <summary>
        /// Uses the base class's default connection resolution. OnModelCreating below applies to
        /// contexts built by either constructor.
        /// </summary>
        public CoreUnitOfWork()
            : base()
        { }

        /// <summary>
        /// Accepts either a connection string name from configuration or a full connection string,
        /// passed unchanged to the base unit of work.
        /// </summary>
        public CoreUnitOfWork(string nameOrConnectionString)
            : base(nameOrConnectionString)
        { }
        #endregion Constructors

        #region Members
        #region EF Properties
        /// <summary>
        /// Adding or removing a set here must be matched in ICoreUnitOfWork, or this class no
        /// longer compiles against the interface.
        /// </summary>
        public virtual IDbSet<MenuCountryState> MenuCountryStates { get; set; }
        public virtual IDbSet<MenuCountry> MenuCountries { get; set; }
        public virtual IDbSet<vw_EHACountry> vw_EHACountries { get; set; }
        public virtual IDbSet<MenuEHAJobType> MenuEHAJobTypes { get; set; }
        public virtual IDbSet<EHASWMSHazardCache> EHASWMSHazardCaches { get; set; }
        public virtual IDbSet<EHASWMSTemplateCache> EHASWMSTemplateCaches { get; set; }
        public virtual IDbSet<ClientCompanyAccessMap> ClientCompanyAccessMaps { get; set; }
        public virtual IDbSet<ClientCompany> ClientCompanies { get; set; }
        public virtual IDbSet<EHAErrorLog> EHAErrorLogs { get; set; }
        public virtual IDbSet<EHAInterestingThingsLog> EHAInterestingThingsLogs { get; set; }
        public virtual IDbSet<JobTemplate> JobTemplates { get; set; }
        public virtual IDbSet<JobTemplateDownload> JobTemplateDownloads { get; set; }
        public virtual IDbSet<JobTemplatePeriod> JobTemplatePeriods { get; set; }
        public virtual IDbSet<JobTemplatePeriodType> JobTemplatePeriodTypes { get; set; }
        public virtual IDbSet<JobTemplateDownloadStatus> JobTemplateDownloadStatus { get; set; }
        public virtual IDbSet<JobTemplateAudit> JobTemplateAudits { get; set; }
        public virtual IDbSet<User> Users { get; set; }
        public virtual IDbSet<UserPermission> UserPermissions { get; set; }
        public virtual IDbSet<UserToken> UserTokens { get; set; }
        public virtual IDbSet<SingleUseToken> SingleUseTokens { get; set; }
        public virtual IDbSet<Employee> Employees { get; set; }
        public virtual IDbSet<MSDALocation> MSDALocations { get; set; }
        public virtual IDbSet<Default> Defaults { get; set; }
        public virtual IDbSet<Vendor> Vendors { get; set; }
        public virtual IDbSet<Certificate> Certificates { get; set; }
        public virtual IDbSet<JobViewReadOnly> JobViewReadOnlys { get; set; }
        #endregion EF Properties
        #endregion Members

        #region Overrides
        #region OnModelCreating
        /// <summary>
        /// Override of the OnModelCreating method to inject internal configuration
        /// mappings for the entities managed by this unit of work.
        /// 
        /// Override the base class’ OnModelCreating method to configure the coding conventions for this unit of work’s entity
        /// mappings.  In addition, each respective mapping class is inserted to configure its corresponding entity type.
        /// </summary>
        /// <param name="modelBuilder"></param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Let's stop using the crutch, mmmm'okay?
            Database.SetInitializer<CoreUnitOfWork>(null);

            // Remove the following convention to strip pluralization from
            // our table names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            // Add custom configuration mapping conventions.
            modelBuilder.Conventions.Add(new ForeignKeyNamingConvention());

            // Setup the convention for all integer properties to be the Primary Key if 
            // they are listed in the model as "ID". We do not care about the C# capitalization,
            // but only the Entity Context property name(start to look at data annotations, yo!)
            modelBuilder.Properties<Int32>()
                .Where(p => p.Name.ToUpper() == "ID")
                .Configure(p => p.IsKey().HasDatabaseGeneratedOption(
                    System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity));

            // Setup the convention for all date time properties to use the datetime2 type rather than
            // the default datetime type.
            // Documentation on datetime2:
            //              https://msdn.microsoft.com/en-us/library/bb677335(v=vs.110).aspx
            // ...and in case you wanna know the dirty details
            //              https://msdn.microsoft.com/en-us/library/bb675168(v=vs.110).aspx
            modelBuilder.Properties<DateTime>()
                .Configure(p => p.HasColumnType("datetime2"));

            // Configure each entity type’s Entity<T> mapping by adding/inserting mapping 
            //      configuration classes within this unit of work context’s internal code.
            modelBuilder
                 .Configurations.Add(new Mapping.EHASWMSHazardCacheMapping())
                 .Add(new Mapping.EHASWMSTemplateCacheMapping())
                 .Add(new Mapping.MenuCountryStateMapping())
                 .Add(new Mapping.DefaultMapping())
                 .Add(new Mapping.ClientCompanyAccessMapMapping())
                 .Add(new Mapping.JobTemplateMapping())
                 .Add(new Mapping.JobTemplatePeriodMapping())
                 .Add(new Mapping.JobTemplatePeriodTypeMapping())
                 .Add(new Mapping.JobTemplateDownloadMapping())
                 .Add(new Mapping.JobTemplateDownloadStatusMapping())
                 .Add(new Mapping.JobTemplateAuditMapping())
                 .Add(new Mapping.VendorMapping())
                 .Add(new Mapping.VendorCertificateMapping())
                 .Add(new Mapping.UserMapping())
                 .Add(new Mapping.UserPermissionMapping())
                 .Add(new Mapping.UserTokenMapping())
                 .Add(new Mapping.MSDALocationMapping())
                 .Add(new Mapping.JobViewReadOnlyMapping())
                 .Add(new Mapping.SingleUseTokenMapping())
                 .Add(new Mapping.EmployeeMapping())
                 .Add(new Mapping.vw_EHACountryMapping());
        }

        #endregion OnModelCreating

        /// <summary>
        /// Before the base save runs, marks the orphaned children of tracked parents as deleted, so
        /// that one SaveChanges call persists the parent changes and the deletions together.
        /// </summary>
        public override int SaveChanges()
        {

            // Check for any IHasOrphanChildren if they also implement IHasDependent
            // and remove them from the respective DbSet which deletes the dependent
            // child entity.
            foreach (var entry in this.ChangeTracker.Entries())
            {
                // Only entities that implement IHasOrphanChildren are inspected. Every other
                // tracked entry passes straight through to the base save unchanged.
                if (entry.Entity is IHasOrphanChildren)
                {
                    var parent = (IHasOrphanChildren)entry.Entity;
                    // GetOrphans must not return null. Count is read on the result with no null
                    // check.
                    var orphans = parent.GetOrphans();

                    // An empty list skips the inner loop, so a parent with no orphans costs
                    // nothing beyond this call.
                    if (orphans.Count > 0)
                        foreach (object orphan in orphans)
                        {
                            // If the orphan implements IHasDependent then get the dependent entity
                            // and remove them from the respective DbSet which flags the entity
                            // in a deleted state.
                            if (orphan is IHasDependent)
                            {
                                // The dependent is removed before the orphan itself, so both are
                                // flagged as deleted in the same save. GetDependent must not
                                // return null, because GetType is called on its result.
                                var childParent = (IHasDependent)orphan;
                                var child = childParent.GetDependent();
                                // The set is resolved from the runtime type, so each child must be
                                // a type mapped in this context, or Set fails.
                                var childSet = Set(child.GetType());
                                childSet.Remove(child);
                            }

                            // The orphan is removed even when it has no dependent. The set is
                            // again looked up from its runtime type.
                            var set = Set(orphan.GetType());
                            set.Remove(orphan);
                        }
                }
            }

            // Runs only after every orphan has been flagged, so the deletes go out in the same
            // database call as the other pending changes.
            return base.SaveChanges();
        }

        #endregion Overrides
    }
}
