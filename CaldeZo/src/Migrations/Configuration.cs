/*
 * Migration settings for CacheContext. Any model change is applied automatically, even when it
 * drops columns or tables. No seed data is added.
 */
namespace CaldeZo.Migrations
{
  using System.Data.Entity.Migrations;

  internal sealed class Configuration : DbMigrationsConfiguration<CacheContext>
  {
    public Configuration()
    {
      this.AutomaticMigrationsEnabled = true;
      this.AutomaticMigrationDataLossAllowed = true;
    }

    protected override void Seed(CacheContext context)
    {
    }
  }
}
