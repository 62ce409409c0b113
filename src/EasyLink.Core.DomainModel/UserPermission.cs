using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A permission of a user; stored in EHAUserPermission.
    /// </summary>
    public class UserPermission : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
