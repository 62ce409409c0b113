using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A user; stored in Users.
    /// </summary>
    public class User : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
