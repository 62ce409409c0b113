namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// An entity with a dependent entity that must be deleted together with it.
    /// </summary>
    public interface IHasDependent
    {
        /// <summary>
        /// The dependent entity; never null.
        /// </summary>
        object GetDependent();
    }
}
