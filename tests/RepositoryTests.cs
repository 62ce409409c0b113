/*
 * Exercises the repositories against a real database: each test writes through one unit of work,
 * disposes it, then checks through a new one, so assertions read stored rows rather than objects
 * the writer still holds.
 */
using EasyLink.Core.DomainModel;
using System;
using System.Linq;
using Xunit;

namespace EasyLink.Core.Repositories.Tests
{
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own fresh database
        /// file and sees no other test's rows.
        /// </summary>
        private readonly string connectionString = TestDatabase.Create();

        [Fact]
        public void RepositoryAddsFindsAndRemovesUsers()
        {
            User first = new User(), second = new User();
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var users = new Repository<User>(uow);
                users.Add(first);
                users.Add(second);
                users.Save();
            }

            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var users = new Repository<User>(uow);
                Assert.Equal(first.ID, users.Get(first.ID).ID);
                // Removes the entity loaded by this unit of work, not the instance added earlier.
                users.Remove(users.Get(second.ID));
                users.Save();
            }

            // Only first's ID remains, showing the removal was saved.
            using (var uow = new CoreUnitOfWork(connectionString))
                Assert.Equal(new[] { first.ID }, uow.Users.Select(u => u.ID).ToArray());
        }

        [Fact]
        public void SingleUseTokensRepositoryFindsATokenByItsGuid()
        {
            var id = Guid.NewGuid();
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var tokens = new SingleUseTokensRepository(uow);
                tokens.Add(new SingleUseToken { ID = id });
                tokens.Save();
            }

            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var tokens = new SingleUseTokensRepository(uow);
                Assert.Equal(id, tokens.Get(id).ID);
                // A random Guid matches no stored token, so Get must return null rather than
                // throw.
                Assert.Null(tokens.Get(Guid.NewGuid()));
            }
        }
    }
}
