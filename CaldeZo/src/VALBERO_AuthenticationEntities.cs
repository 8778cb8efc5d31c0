/*
 * Database-first context for the authentication database, opened through the
 * VALBERO_AuthenticationEntities entry in the config file. IdentityService creates one per lookup
 * and queries tCompany_Database_Details by company GUID or by active cache connection string. The
 * other sets expose the related authentication tables.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace CaldeZo
{
    public class VALBERO_AuthenticationEntities : DbContext
    {
        public VALBERO_AuthenticationEntities()
            : base("name=VALBERO_AuthenticationEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model must come from the mapping metadata named in the connection string. If EF
            // instead tries to build it by Code First, this throws.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<VALBERO_Encryption> VALBERO_Encryption { get; set; }
        public DbSet<tAPI_RequestQ> tAPI_RequestQ { get; set; }
        public DbSet<tCompany_Database_Details> tCompany_Database_Details { get; set; }
        public DbSet<tConfig> tConfigs { get; set; }
        public DbSet<tCustomerProductDetail> tCustomerProductDetails { get; set; }
        public DbSet<tCustomerProductProfileDetail> tCustomerProductProfileDetails { get; set; }
        public DbSet<tDataBase_ConnectionStrings> tDataBase_ConnectionStrings { get; set; }
        public DbSet<tLog> tLogs { get; set; }
        public DbSet<tUser_Registration> tUser_Registration { get; set; }
    }
}
