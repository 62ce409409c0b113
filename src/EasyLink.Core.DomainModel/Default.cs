using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A default setting; stored in Defaults, keyed by RecordID.
    /// </summary>
    public class Default : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
