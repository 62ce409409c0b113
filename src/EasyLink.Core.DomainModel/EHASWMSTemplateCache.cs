using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A template of a hazard; it cannot exist without its hazard.
    /// </summary>
    public class EHASWMSTemplateCache : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        public int EHASWMSHazardCacheId { get; set; }
        public virtual EHASWMSHazardCache EHASWMSHazardCache { get; set; }
        #endregion Members
    }
}
