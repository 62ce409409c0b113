using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// An interesting-things log entry; stored in EHAInterestingThingsLog.
    /// </summary>
    public class EHAInterestingThingsLog : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
