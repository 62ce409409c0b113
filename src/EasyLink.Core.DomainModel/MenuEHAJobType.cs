using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A job type offered in menus; stored in MenuEHAJobType.
    /// </summary>
    public class MenuEHAJobType : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
