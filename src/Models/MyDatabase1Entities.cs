/*
 * Entity Framework context built from the connection string named MyDatabase1Entities. It exposes
 * the sign-up rows the controllers read and add.
 */
namespace Departments.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class MyDatabase1Entities : DbContext
    {
        public MyDatabase1Entities()
            : base("name=MyDatabase1Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First from building the model.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<SignUpTable> SignUpTables { get; set; }
    }
}
