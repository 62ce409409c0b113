using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A vendor's certificate; stored in VendorCertificate.
    /// </summary>
    public class Certificate : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
