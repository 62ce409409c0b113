using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// An audit entry of a job template; stored in EHAJobTemplateAudit.
    /// </summary>
    public class JobTemplateAudit : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
