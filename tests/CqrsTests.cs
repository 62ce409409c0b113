/*
 * Tests the Writer and Reader services over Repository<Vendor> on a fresh SQLite database per
 * test. The writer test checks from a second, concurrent unit of work that each Add and Remove is
 * saved at once. The reader test stores two vendors and checks Get and a filtered Query.
 */
using EasyLink.Core.DomainModel;
using EasyLink.Core.Repositories.CQRS;
using EasyLink.Enum;
using System.Linq;
using Xunit;

namespace EasyLink.Core.Repositories.Tests
{
    public class CqrsTests
    {
        private readonly string connectionString = TestDatabase.Create();

        [Fact]
        public void WriterSavesEachAddAndRemoveAtOnce()
        {
            // Declared outside the block so its ID, set when it is saved, can be compared
            // afterwards.
            Vendor kept = new Vendor { Classification = (VendorClassification)1 };
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var vendors = new Writer<Vendor>(new Repository<Vendor>(uow));
                var removed = new Vendor { Classification = (VendorClassification)2 };
                vendors.Add(kept);
                vendors.Add(removed);
                // A separate context sees both rows before the first is disposed, which proves
                // that each Add saved without an explicit SaveChanges.
                using (var other = new CoreUnitOfWork(connectionString))
                    Assert.Equal(2, other.Vendors.Count());
                // Nothing saves after this call, so the removed row would remain unless Remove
                // saves at once.
                vendors.Remove(removed);
            }

            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var stored = uow.Vendors.Single();
                Assert.Equal(kept.ID, stored.ID);
                Assert.Equal((VendorClassification)1, stored.Classification);
            }
        }

        [Fact]
        public void ReaderGetsAndQueriesStoredVendors()
        {
            int id;
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var vendor = uow.Vendors.Add(new Vendor { Classification = (VendorClassification)1 });
                uow.Vendors.Add(new Vendor { Classification = (VendorClassification)2 });
                uow.SaveChanges();
                id = vendor.ID;
            }

            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var vendors = new Reader<Vendor>(new Repository<Vendor>(uow));
                Assert.Equal((VendorClassification)1, vendors.Get(id).Classification);
                // Only the first vendor has classification 1, so the filtered query must return
                // exactly its ID.
                Assert.Equal(new[] { id }, vendors.Query().Where(v => v.Classification == (VendorClassification)1).Select(v => v.ID).ToArray());
            }
        }
    }
}
