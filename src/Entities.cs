/*
 * Entity Framework context mapping the city, country and state tables, configured through the
 * connection string named Entities.
 */
namespace KendoCascade
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Entities : DbContext
    {
        public Entities()
            : base("name=Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from these classes, so
            // the model must come from metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<tbl_city> tbl_city { get; set; }
        public virtual DbSet<tbl_country> tbl_country { get; set; }
        public virtual DbSet<tbl_state> tbl_state { get; set; }
    }
}
