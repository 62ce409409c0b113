using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A type of job template period; stored in EHAJobTemplatePeriodType.
    /// </summary>
    public class JobTemplatePeriodType : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
