/*
 * Maps Employee to the Employees table, storing ID in the RecordID column.
 */
using EasyLink.Core.DomainModel;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace EasyLink.Core.Repositories.Mapping
{
    public class EmployeeMapping : EntityTypeConfiguration<Employee>
    {
        #region Constructors
        public EmployeeMapping()
        {
            // None overrides the context's identity convention for ID, so each new Employee needs
            // its key set before saving.
            Property(x => x.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("RecordID");

            ToTable("Employees");
        } 
        #endregion Constructors
    }
}
