using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A state or region of a menu country; stored in MenuCountryState.
    /// </summary>
    public class MenuCountryState : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
