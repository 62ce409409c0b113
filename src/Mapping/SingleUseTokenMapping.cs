/*
 * Maps SingleUseToken to SingleUseLoginTokens, storing ID in the SingleUseLoginToken column.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;

namespace EasyLink.Core.Repositories.Mapping
{
    public class SingleUseTokenMapping : EntityTypeConfiguration<SingleUseToken>
    {
        #region Constructors
        public SingleUseTokenMapping()
        {
            // Token gets no column, so its value is neither loaded nor saved.
            Ignore(x => x.Token);

            Property(x => x.ID)
                .HasColumnName("SingleUseLoginToken");

            ToTable("SingleUseLoginTokens");
        } 
        #endregion Constructors
    }
}
