// Stand-in for the maker's base library: written from Back end's callers.
using LANTEVIA.Libraries.DomainDriven;
using System.Data.Entity;

namespace LANTEVIA.Libraries.EF.Persistence
{
    /// <summary>
    /// Entity Framework context that serves as a unit of work; DbContext.SaveChanges fulfils it.
    /// </summary>
    public abstract class UnitOfWork : DbContext, IUnitOfWork
    {
        #region Constructors
        protected UnitOfWork()
            : base()
        { }

        protected UnitOfWork(string nameOrConnectionString)
            : base(nameOrConnectionString)
        { }
        #endregion Constructors
    }
}
