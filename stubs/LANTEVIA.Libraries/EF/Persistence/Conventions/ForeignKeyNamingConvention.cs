// Stand-in for the maker's base library: written from Back end's callers.
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace LANTEVIA.Libraries.EF.Persistence.Conventions
{
    /// <summary>
    /// Names a foreign-key column without the underscore that EF puts between the navigation
    /// property and the key name, so Navigation_ID becomes NavigationID.
    /// </summary>
    public class ForeignKeyNamingConvention : IStoreModelConvention<AssociationType>
    {
        public void Apply(AssociationType association, DbModel model)
        {
            if (!association.IsForeignKey)
                return;

            var columns = association.Constraint.ToProperties;
            var keys = association.Constraint.FromProperties;
            for (int i = 0; i < columns.Count; i++)
            {
                var suffix = "_" + keys[i].Name;
                if (columns[i].Name.EndsWith(suffix))
                    columns[i].Name = columns[i].Name.Remove(columns[i].Name.Length - suffix.Length, 1);
            }
        }
    }
}
