// Stand-in for the maker's base library: written from Back end's callers.
namespace LANTEVIA.Libraries.DomainDriven
{
    /// <summary>
    /// A unit of work that persists its pending changes in one call.
    /// </summary>
    public interface IUnitOfWork
    {
        int SaveChanges();
    }
}
