using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A job row read from EHAJobView.
    /// </summary>
    public class JobViewReadOnly : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
