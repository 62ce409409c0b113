using LANTEVIA.Libraries.DomainDriven;
using System;

namespace EasyLink.Core.DomainModel
{
    /// <summary>
    /// A single-use login token, keyed by Guid; stored in SingleUseLoginTokens. Token is not stored.
    /// </summary>
    public class SingleUseToken : IEntity<Guid>
    {
        #region Members
        public Guid ID { get; set; }
        public string Token { get; set; }
        #endregion Members
    }
}
