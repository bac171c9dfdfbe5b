/*
 * Adds a required IsUnlimitedExpirationDate flag to FreeUnit, false on existing rows, then
 * rebuilds FreeUnitView from FreeUnitSql after the column exists.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203081100)]
    public class M202203081100_FreeUnitAddIsUnlimitedExpirationDate : Migration
    {
        public override void Up()
        {
            Alter.Table("FreeUnit").AddColumn("IsUnlimitedExpirationDate").AsBoolean().NotNullable().SetExistingRowsTo(false);
            Execute.Sql(SqlViewHelper.RecreateView("FreeUnitView", FreeUnitSql.FreeUnitGridViewSql));
        }

        public override void Down()
        {
            Delete.Column("IsUnlimitedExpirationDate").FromTable("FreeUnit");
            // After Down runs, FreeUnitView is gone entirely; the column is removed first and the
            // view second.
            Execute.Sql(SqlViewHelper.DropView("FreeUnitView"));
        }
    }
}
