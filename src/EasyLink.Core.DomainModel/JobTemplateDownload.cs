using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A download of a job template; stored in EHAJobTemplateDownload.
    /// </summary>
    public class JobTemplateDownload : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
