using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// Grants access to a client company; stored in EHAClientCompanyAccessMap.
    /// </summary>
    public class ClientCompanyAccessMap : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
