using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A country read from the vw_EHACountry view, keyed by CountryID.
    /// </summary>
    public class vw_EHACountry : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
