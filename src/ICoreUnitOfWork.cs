/*
 * Declares the entity sets that CoreUnitOfWork exposes, so callers can depend on an interface
 * instead of the EF context. Implementations must also derive from UnitOfWork, because
 * Repository<TEntity> casts this interface to that class and throws InvalidCastException
 * otherwise. Changes made through these sets reach the database through the unit of work's
 * SaveChanges.
 */
using EasyLink.Core.DomainModel;
using LANTEVIA.Libraries.DomainDriven;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories
{
    public interface ICoreUnitOfWork : IUnitOfWork
    {
        #region EF Properties
        IDbSet<MenuCountryState> MenuCountryStates { get; set; }
        IDbSet<MenuCountry> MenuCountries { get; set; }
        /// <summary>
        /// Its key is read from the CountryID column and is not database-generated, as set in
        /// vw_EHACountryMapping.
        /// </summary>
        IDbSet<vw_EHACountry> vw_EHACountries { get; set; }
        IDbSet<MenuEHAJobType> MenuEHAJobTypes { get; set; }
        IDbSet<EHASWMSHazardCache> EHASWMSHazardCaches { get; set; }
        IDbSet<EHASWMSTemplateCache> EHASWMSTemplateCaches { get; set; }
        IDbSet<ClientCompanyAccessMap> ClientCompanyAccessMaps { get; set; }
        IDbSet<ClientCompany> ClientCompanies { get; set; }
        IDbSet<EHAErrorLog> EHAErrorLogs { get; set; }
        IDbSet<EHAInterestingThingsLog> EHAInterestingThingsLogs { get; set; }
        IDbSet<JobTemplate> JobTemplates { get; set; }
        IDbSet<JobTemplateDownload> JobTemplateDownloads { get; set; }
        IDbSet<JobTemplatePeriod> JobTemplatePeriods { get; set; }
        IDbSet<JobTemplatePeriodType> JobTemplatePeriodTypes { get; set; }
        IDbSet<JobTemplateDownloadStatus> JobTemplateDownloadStatus { get; set; }
        IDbSet<JobTemplateAudit> JobTemplateAudits { get; set; }
        IDbSet<User> Users { get; set; }
        IDbSet<UserPermission> UserPermissions { get; set; }
        IDbSet<UserToken> UserTokens { get; set; }
        /// <summary>
        /// Keyed by Guid in SingleUseTokensRepository, unlike the int-keyed generic repositories.
        /// </summary>
        IDbSet<SingleUseToken> SingleUseTokens { get; set; }
        IDbSet<Employee> Employees { get; set; }
        IDbSet<MSDALocation> MSDALocations { get; set; }
        IDbSet<Default> Defaults { get; set; }
        IDbSet<Vendor> Vendors { get; set; }
        IDbSet<Certificate> Certificates { get; set; }
        /// <summary>
        /// Reads from EHAJobView, as set in JobViewReadOnlyMapping.
        /// </summary>
        IDbSet<JobViewReadOnly> JobViewReadOnlys { get; set; }
        #endregion EF Properties
    }
}
