using LANTEVIA.Libraries.DomainDriven;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A user's token; stored in EHAToken, keyed by TokenID.
    /// </summary>
    public class UserToken : IEntity<int>
    {
        #region Members
        public int ID { get; set; }
        #endregion Members
    }
}
