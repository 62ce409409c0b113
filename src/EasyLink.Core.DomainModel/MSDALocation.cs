using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// An MSDA location; stored in EHAMSDALocation.
    /// </summary>
    public class MSDALocation : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
