using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A period of a job template; stored in EHAJobTemplatePeriod.
    /// </summary>
    public class JobTemplatePeriod : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
