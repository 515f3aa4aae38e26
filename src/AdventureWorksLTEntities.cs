/*
 * Exposes the four entity sets through an Entity Framework context that reads its connection
 * string by name from configuration.
 */
#pragma warning disable 1591

namespace SalesOrderBackBoneProject
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class AdventureWorksLTEntities : DbContext
    {
        public AdventureWorksLTEntities()
            : base("name=AdventureWorksLTEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building a code-first model from these
            // classes.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Customer> Customers { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<SalesOrderDetail> SalesOrderDetails { get; set; }
        public DbSet<SalesOrderHeader> SalesOrderHeaders { get; set; }
    }
}
