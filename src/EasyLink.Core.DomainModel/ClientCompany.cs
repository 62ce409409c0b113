using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A client company; stored in ClientCompany.
    /// </summary>
    public class ClientCompany : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
