using EasyLink.Enum;
using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A vendor company; stored in VendorCompany, its classification in ClassificationID.
    /// </summary>
    public class Vendor : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        public VendorClassification Classification { get; set; }
        #endregion Members
    }
}
