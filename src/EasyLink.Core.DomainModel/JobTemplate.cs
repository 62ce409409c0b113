using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A job template; stored in EHAJobTemplate.
    /// </summary>
    public class JobTemplate : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
