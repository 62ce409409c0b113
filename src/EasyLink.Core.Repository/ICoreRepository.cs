namespace EasyLink.Core.Repository
{
    /// <summary>
    /// Marks a repository over int-keyed core entities. Readers and writers take it, and the
    /// repository must also implement the persistence interfaces they cast it to.
    /// </summary>
    public interface ICoreRepository<TEntity>
    {
    }
}
