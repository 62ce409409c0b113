using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// An employee whose key the caller sets; stored in Employees, keyed by RecordID.
    /// </summary>
    public class Employee : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
