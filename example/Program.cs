/*
 * Creates a new SQLite database file at the path given as the only argument, writes users, a
 * vendor, a single-use token and a hazard with templates through one unit of work, then reads them
 * back through a second and prints the results. The connection string, the token key and the
 * vendor object are shared between the two blocks, and the vendor's ID is only known after the
 * first save. SQLite must be registered before the first unit of work is made.
 */
using Database;
using EasyLink.Core.DomainModel;
using EasyLink.Core.Repositories;
using EasyLink.Core.Repositories.CQRS;
using EasyLink.Enum;
using System;
using System.Data.Entity;
using System.Linq;

namespace EasyLink.Core.Repositories.Example
{
    /// <summary>
    /// Runs each job of the library once on a fresh database file and prints what it reads back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than one prints the usage line and exits with code 1.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <database file>");
                return 1;
            }

            // This must run before any context is created, because Entity Framework fixes its
            // configuration once a context is used.
            DbConfiguration.SetConfiguration(new SQLiteConfiguration());
            // Any file already at the path is deleted, so every run starts from an empty schema.
            var connectionString = SQLiteConnectionFactory.CreateDatabase(args[0]);

            var tokenId = Guid.NewGuid();
            // Kept outside the block so its ID, filled in by the save, can be looked up later.
            var vendor = new Vendor { Classification = (VendorClassification)2 };
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                // The writer saves after each Add, so the two users reach the database in two
                // separate saves.
                var users = new Writer<User>(new Repository<User>(uow));
                users.Add(new User());
                users.Add(new User());

                var vendors = new Repository<Vendor>(uow);
                vendors.Add(vendor);
                // Repository.Add only stages the vendor, so this explicit Save is needed.
                vendors.Save();

                var tokens = new SingleUseTokensRepository(uow);
                tokens.Add(new SingleUseToken { ID = tokenId, Token = "secret" });
                tokens.Save();

                var hazard = new EHASWMSHazardCache();
                hazard.Templates.Add(new EHASWMSTemplateCache());
                hazard.Templates.Add(new EHASWMSTemplateCache());
                uow.EHASWMSHazardCaches.Add(hazard);
                uow.SaveChanges();
                // Removing a template makes it an orphan, so the second SaveChanges deletes it and
                // one template remains.
                hazard.Templates.Remove(hazard.Templates.First());
                uow.SaveChanges();
            }

            // A new unit of work tracks nothing yet, so every value below comes from the database
            // and not from objects still in memory.
            using (var uow = new CoreUnitOfWork(connectionString))
            {
                var users = new Reader<User>(new Repository<User>(uow)).Query().Select(u => u.ID).ToList();
                Console.WriteLine("Users read back through Reader<User>: " + string.Join(", ", users));
                var found = new Repository<Vendor>(uow).Get(vendor.ID);
                Console.WriteLine("Vendor found through Repository<Vendor>: ID " + found.ID + ", classification " + (int)found.Classification);
                var token = new SingleUseTokensRepository(uow).Get(tokenId);
                Console.WriteLine("Token found through SingleUseTokensRepository: " + token.ID + ", Token stored: " + (token.Token != null));
                // Single throws unless exactly one hazard exists, which holds on the fresh
                // database.
                Console.WriteLine("Templates left on the hazard: " + uow.EHASWMSHazardCaches.Single().Templates.Count);
            }
            return 0;
        }
    }
}
