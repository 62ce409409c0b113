using LANTEVIA.Libraries.DomainDriven;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A hazard and its templates. A template taken out of Templates is an orphan, which the next
    /// SaveChanges deletes.
    /// </summary>
    public class EHASWMSHazardCache : IEntity<int>, IHasOrphanChildren
    {
        private List<EHASWMSTemplateCache> orphans = new List<EHASWMSTemplateCache>();

        #region Constructors
        public EHASWMSHazardCache()
        {
            var templates = new ObservableCollection<EHASWMSTemplateCache>();
            templates.CollectionChanged += (sender, e) =>
            {
                if (e.OldItems != null)
                    orphans.AddRange(e.OldItems.Cast<EHASWMSTemplateCache>());
            };
            Templates = templates;
        }
        #endregion Constructors

        #region Members
        public int ID { get; set; }
        public virtual ICollection<EHASWMSTemplateCache> Templates { get; set; }

        /// <summary>
        /// Hands back the templates taken out since the last call, each once.
        /// </summary>
        public IReadOnlyCollection<object> GetOrphans()
        {
            var found = orphans;
            orphans = new List<EHASWMSTemplateCache>();
            return found;
        }
        #endregion Members
    }
}
