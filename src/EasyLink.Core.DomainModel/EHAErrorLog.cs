using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// An error log entry; stored in EHAErrorLog.
    /// </summary>
    public class EHAErrorLog : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
