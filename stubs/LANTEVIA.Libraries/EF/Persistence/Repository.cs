// Stand-in for the maker's base library: written from Back end's callers.
using LANTEVIA.Libraries.DomainDriven;
using System.Data.Entity;
using System.Linq;

namespace LANTEVIA.Libraries.EF.Persistence
{
    /// <summary>
    /// Repository over the unit of work's set of TEntity. The unit of work must be a DbContext.
    /// </summary>
    public class Repository<TEntity, TKey> : IEFRepository<TEntity, TKey>
        where TEntity : class, IEntity<TKey>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly DbSet<TEntity> set;

        #region Constructors
        public Repository(IUnitOfWork unitOfWork)
        {
            this.unitOfWork = unitOfWork;
            set = ((DbContext)unitOfWork).Set<TEntity>();
        }
        #endregion Constructors

        #region Members
        public TEntity Get(TKey id) => set.Find(id);

        public IQueryable<TEntity> Query() => set;

        public void Add(TEntity entity) => set.Add(entity);

        public void Remove(TEntity entity) => set.Remove(entity);

        public void Save() => unitOfWork.SaveChanges();
        #endregion Members
    }
}
