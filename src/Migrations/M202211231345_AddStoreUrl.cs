/*
 * Adds two nullable store URL columns of up to 400 characters, with En and Ar suffixes, to Store,
 * then rebuilds the grid and detail views from StoreSql. Rollback deletes the columns and drops
 * both views.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;


namespace TorroRex.Entities.Migrations
{
    [Migration(202211231345)]
    public class M202211231345_AddStoreUrl : Migration
    {
        public override void Up()
        {
            Alter.Table("Store")
                .AddColumn("StoreUrlEn")
                .AsString(400)
                .Nullable();
            Alter.Table("Store")
                .AddColumn("StoreUrlAr")
                .AsString(400)
                .Nullable();
            
            // The views are rebuilt only after the columns exist, since view SQL that selects them
            // would fail against a table lacking them.
            Execute.Sql(SqlViewHelper.RecreateView("StoreGridView", StoreSql.StoreGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("StoreDetailView", StoreSql.StoreDetailViewSql));
        }

        public override void Down()
        {
            Delete.Column("StoreUrlEn").FromTable("Store");
            Delete.Column("StoreUrlAr").FromTable("Store");
            Execute.Sql(SqlViewHelper.DropView("StoreGridView"));
            Execute.Sql(SqlViewHelper.DropView("StoreDetailView"));
        }
    }
}
