using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A country offered in menus; stored in MenuCountry.
    /// </summary>
    public class MenuCountry : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
