/*
 * Entity Framework context over the cache database, with one DbSet table per PelvoVia entity type.
 * It opens either a fixed local SQL Server database or a connection string supplied by the caller.
 * Migrations.Configuration applies model changes automatically. OnModelCreating adjusts table
 * naming and the country–state relationship before EF builds the model. A private helper can also
 * patch the sales header table with raw SQL through DataAccessAbs, outside of EF.
 */
using System.Data.Entity;
using PelvoVia;
using PelvoVia.POJO;
using PelvoVia.POCO;
using RenriLor.Wrapper;

namespace CaldeZo
{
  public class CacheContext : DbContext
  {
    /// <summary>
    /// The parameterless constructor always targets one fixed local instance and database. EF
    /// migration tooling and any code that calls new CacheContext() without arguments end up there.
    /// </summary>
    public CacheContext() : base(@"SERVER=(local)\SQLENT2012;UID=sa;pwd=<PASSWORD>;DATABASE=MYOBPremierMirrorDB_WMSDEMOAU")
    {

    }

    /// <summary>
    /// DbContext accepts either a full connection string here or a name=... reference to an entry
    /// in the application's config file.
    /// </summary>
    public CacheContext(string connectionString) : base(connectionString)
    {
    }

    /// <summary>
    /// The IF NOT EXISTS guard skips both ALTER statements whenever information_schema already
    /// lists a column named tAPI_ARCustomerAddressId on tAPI_Create_New_Sales_HDR. Otherwise it
    /// adds a nullable int column and a foreign key to tAPI_ARCustomerAddress(Id).
    /// </summary>
    private void UpdateScheme(string connectionString)
    {
      DataAccessAbs dataAccess = new DataAccessAbs();
      string updateStatement = string.Format(@"IF not EXISTS (select * from information_schema.columns where table_name = 'tAPI_Create_New_Sales_HDR' and column_name = 'tAPI_ARCustomerAddressId')
BEGIN
            ALTER TABLE tAPI_Create_New_Sales_HDR ADD  tAPI_Create_New_Sales_HDR int NULL;
			ALTER TABLE tAPI_Create_New_Sales_HDR ADD FOREIGN KEY (tAPI_Create_New_Sales_HDR) REFERENCES tAPI_ARCustomerAddress(Id)
END
");
      // The statement runs through DataAccessAbs on the given connection, not through this
      // context's own connection, so EF's change tracking and migration history do not see the
      // change.
      dataAccess.ExecuteNonQuery(updateStatement, connectionString);
    }

    public DbSet<tAccount> tAccounts { get; set; }
    public DbSet<tAcquitalCharge> tAcquitalCharges { get; set; }
    public DbSet<tAcquitalHeader> tAcquitalHeaders { get; set; }
    public DbSet<tAcquitalLine> tAcquitalLines { get; set; }
    public DbSet<tAddress> tAddresses { get; set; }
    public DbSet<tAddressLabelConfig> tAddressLabelConfigs { get; set; }
    public DbSet<tAPI_Barcodes> tAPI_Barcodes { get; set; }
    public DbSet<tAPI_BatchSerials> tAPI_BatchSerials { get; set; }
    public DbSet<tAPI_BinContent> tAPI_BinContent { get; set; }
    public DbSet<tAPI_BinLocations> tAPI_BinLocations { get; set; }
    public DbSet<tAPI_Create_New_Sales_HDR> tAPI_Create_New_Sales_HDR { get; set; }
    public DbSet<tAPI_Create_New_Sales_Lines> tAPI_Create_New_Sales_Lines { get; set; }
    public DbSet<tAPI_Customers> tAPI_Customers { get; set; }
    public DbSet<tAPI_ItemPrices> tAPI_ItemPrices { get; set; }
    public DbSet<tAPI_OpenSales> tAPI_OpenSales { get; set; }
    public DbSet<tAPI_Purchase_HDR> tAPI_Purchase_HDR { get; set; }
    public DbSet<tAPI_Purchase_Lines> tAPI_Purchase_Lines { get; set; }
    public DbSet<tAPI_Sales_HDR> tAPI_Sales_HDR { get; set; }
    public DbSet<tAPI_Sales_HDR_Template> tAPI_Sales_HDR_Template { get; set; }
    public DbSet<tAPI_Sales_Lines> tAPI_Sales_Lines { get; set; }
    public DbSet<tAPI_Sales_Lines_Template> tAPI_Sales_Lines_Template { get; set; }
    public DbSet<tAPI_SalesHistoryByCustomerByInventory> tAPI_SalesHistoryByCustomerByInventory { get; set; }
    public DbSet<tAPI_SalesPrices> tAPI_SalesPrices { get; set; }
    public DbSet<tAPI_Staff> tAPI_Staff { get; set; }
    public DbSet<tAPI_StockItems> tAPI_StockItems { get; set; }
    public DbSet<tAPI_StockItems_Categories> tAPI_StockItems_Categories { get; set; }
    public DbSet<tAPI_StockItems_Suppliers> tAPI_StockItems_Suppliers { get; set; }
    public DbSet<tAPI_Stocktake> tAPI_Stocktake { get; set; }
    public DbSet<tAPI_Suppliers> tAPI_Suppliers { get; set; }
    public DbSet<tAPI_ShippingTypes> tAPI_ShippingTypes { get; set; }
    public DbSet<tAPI_TaxCategory> tAPI_TaxCategory { get; set; }
    public DbSet<tAPI_TaxCodes> tAPI_TaxCodes { get; set; }
    public DbSet<tAPI_TaxRates> tAPI_TaxRates { get; set; }
    public DbSet<tAPI_TaxZones> tAPI_TaxZones { get; set; }
    public DbSet<tAPI_Warehouses> tAPI_Warehouses { get; set; }
    public DbSet<tAPI_OrderCache> tAPI_OrderCaches { get; set; }
    public DbSet<tAPI_ShippingPriority> tAPI_ShippingPriority { get; set; }
    public DbSet<tAPI_CartonUnitTypes> tAPI_CartonUnitTypes { get; set; }
    public DbSet<tAPI_ARCustomerAddress> tAPI_ARCustomerAddress { get; set; }
    public DbSet<tAPI_Country> tAPI_Countries { get; set; }
    public DbSet<tAPI_State> tAPI_States { get; set; }
    public DbSet<tLatestNumbers> tLatestNumbers { get; set; }
    public DbSet<tGoodsReceiptHeader> tGoodsReceiptHeaders { get; set; }
    public DbSet<tGoodsReceiptHeaderNew> tGoodsReceiptHeaderNews { get; set; }
    public DbSet<tGoodsReceiptLine> tGoodsReceiptLines { get; set; }
    public DbSet<tGoodsReceiptLinesAllocationsNew> tGoodsReceiptLinesAllocationsNews { get; set; }
    public DbSet<tGoodsReceiptLinesNew> tGoodsReceiptLinesNews { get; set; }
    public DbSet<tPickHeader> tPickHeaders { get; set; }
    public DbSet<tSBO4BinManagement> tSBO4BinManagement { get; set; }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
      // With pluralization removed, each table is named after its entity class by convention. For
      // example, tAccounts maps to table tAccount, not tAccounts.
      modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
      // Each State must have a Country, so its foreign key is required. Deleting a Country also
      // deletes all of its States in the database.
      modelBuilder.Entity<PelvoVia.POCO.tAPI_Country>().HasMany(p => p.States).WithRequired(c => c.Country).WillCascadeOnDelete(true);
    }
  }
}
