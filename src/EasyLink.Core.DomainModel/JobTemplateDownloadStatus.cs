using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// The status of a job template download; stored in EHAJobTemplateDownloadStatus.
    /// </summary>
    public class JobTemplateDownloadStatus : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
