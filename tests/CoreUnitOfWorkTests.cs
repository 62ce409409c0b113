/*
 * Tests CoreUnitOfWork against a SQLite database. Each test writes through one unit of work and
 * then checks through another, so values must come from the database and not from tracked objects.
 * Count reads rows with plain SQL, which checks the table and column names independently of the
 * Entity Framework mappings. SaveHazard builds a hazard with a given number of templates for the
 * hazard and template tests.
 */
using EasyLink.Core.DomainModel;
using EasyLink.Enum;
using System;
using System.Collections;
using System.Data.SQLite;
using System.Linq;
using Xunit;

namespace EasyLink.Core.Repositories.Tests
{
    public class CoreUnitOfWorkTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this initializer runs once per test and
        /// each test gets its own connection string.
        /// </summary>
        private readonly string connectionString = TestDatabase.Create();

        /// <summary>
        /// Opens its own connection and returns the scalar result as long, which is the type SQLite
        /// gives a COUNT.
        /// </summary>
        private long Count(string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                // Value i binds to @pi; for example, Count(sql, vendorId, 3) binds @p0 to vendorId
                // and @p1 to 3.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return (long)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Saves in its own unit of work and disposes it, so callers start with nothing tracked;
        /// the returned ID is the one filled in by SaveChanges.
        /// </summary>
        private int SaveHazard(int templates)
        {
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var hazard = new EHASWMSHazardCache();
                for (int i = 0; i < templates; i++)
                    hazard.Templates.Add(new EHASWMSTemplateCache());
                uow.EHASWMSHazardCaches.Add(hazard);
                uow.SaveChanges();
                return hazard.ID;
            }
        }

        [Fact]
        public void StoresAndLoadsEntitiesInTheTablesTheMappingsName()
        {
            var guid = Guid.NewGuid();
            int tokenId, defaultId, vendorId, jobId;
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var token = uow.UserTokens.Add(new UserToken());
                var setting = uow.Defaults.Add(new Default());
                var vendor = uow.Vendors.Add(new Vendor { Classification = (VendorClassification)3 });
                var job = uow.JobViewReadOnlys.Add(new JobViewReadOnly());
                uow.Users.Add(new User());
                // Employee and vw_EHACountry get their keys from the caller, so the checks below
                // look them up by the same numbers, 41 and 61.
                uow.Employees.Add(new Employee { ID = 41 });
                uow.vw_EHACountries.Add(new vw_EHACountry { ID = 61 });
                uow.SingleUseTokens.Add(new SingleUseToken { ID = guid, Token = "secret" });
                uow.SaveChanges();
                // The generated keys are only set after SaveChanges, so they are read here.
                tokenId = token.ID; defaultId = setting.ID; vendorId = vendor.ID; jobId = job.ID;
            }
            var hazardId = SaveHazard(2);

            using (var uow = new CoreUnitOfWork(connectionString))
            {
                Assert.Single(uow.Users);
                Assert.NotNull(uow.UserTokens.Find(tokenId));
                Assert.NotNull(uow.Defaults.Find(defaultId));
                Assert.NotNull(uow.Employees.Find(41));
                Assert.NotNull(uow.vw_EHACountries.Find(61));
                Assert.NotNull(uow.JobViewReadOnlys.Find(jobId));
                Assert.Equal((VendorClassification)3, uow.Vendors.Find(vendorId).Classification);
                // Token was set before the save but comes back null, because it is not stored.
                Assert.Null(uow.SingleUseTokens.Find(guid).Token);
                Assert.Equal(2, uow.EHASWMSHazardCaches.Find(hazardId).Templates.Count);
            }

            // Each query names the table and key column directly, such as EHAToken.TokenID and
            // Defaults.RecordID, so a wrong mapping fails here even if Find succeeded.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Users"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EHAToken WHERE TokenID = @p0", tokenId));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Defaults WHERE RecordID = @p0", defaultId));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Employees WHERE RecordID = @p0", 41));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM vw_EHACountry WHERE CountryID = @p0", 61));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SingleUseLoginTokens WHERE SingleUseLoginToken = @p0", guid));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM VendorCompany WHERE ID = @p0 AND ClassificationID = @p1", vendorId, 3));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM EHAJobView WHERE ID = @p0", jobId));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM EHASWMSTemplateCache WHERE EHASWMSHazardCacheId = @p0", hazardId));
        }

        [Fact]
        public void QueriesEverySetOfTheInterface()
        {
            // Reflects over every property of ICoreUnitOfWork, so a newly added set is tested
            // without editing this test. Each set must enumerate without error and be empty, and
            // the property name is the failure message.
            using (var uow = new CoreUnitOfWork(connectionString))
                foreach (var set in typeof(ICoreUnitOfWork).GetProperties())
                    Assert.False(((IEnumerable)set.GetValue(uow)).GetEnumerator().MoveNext(), set.Name);
        }

        [Fact]
        public void SaveChangesDeletesTemplatesTakenOutOfAHazard()
        {
            var hazardId = SaveHazard(3);
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var hazard = uow.EHASWMSHazardCaches.Find(hazardId);
                hazard.Templates.Remove(hazard.Templates.First());
                uow.SaveChanges();
                // The second save must neither fail nor delete anything more, because each orphan
                // is handed back only once.
                uow.SaveChanges();
            }

            using (var uow = new CoreUnitOfWork(connectionString))
            {
                Assert.Equal(2, uow.EHASWMSTemplateCaches.Count(t => t.EHASWMSHazardCacheId == hazardId));
                // A total of two, and not just two on this hazard, shows the removed template row
                // is deleted rather than kept elsewhere; the hazard itself must remain.
                Assert.Equal(2, uow.EHASWMSTemplateCaches.Count());
                Assert.Single(uow.EHASWMSHazardCaches);
            }
        }

        [Fact]
        public void DeletingAHazardDeletesItsTemplates()
        {
            var hazardId = SaveHazard(2);
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                // Only the hazard is removed, and its two templates must still be gone after the
                // save.
                uow.EHASWMSHazardCaches.Remove(uow.EHASWMSHazardCaches.Find(hazardId));
                uow.SaveChanges();
            }

            using (var uow = new CoreUnitOfWork(connectionString))
                Assert.Empty(uow.EHASWMSTemplateCaches);
        }
    }
}
