/*
 * Adds a non-nullable IsDeleted flag to the PrimaryPlan, SecondaryPlan and Store tables, then
 * rebuilds three store views from the SQL held in StoreSql, so the views are created only after
 * the new columns exist. The number in the Migration attribute places this step among the other
 * migrations. Up runs when migrating forward and Down runs on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203251557)]
    public class M202203251557_AddIsDeletedToPlansAndStores : Migration
    {
        public override void Up()
        {
            // WithDefaultValue covers rows inserted later, while SetExistingRowsTo fills the rows
            // already present, so the NOT NULL constraint holds for both.
            Alter.Table("PrimaryPlan").AddColumn("IsDeleted").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(false);
            Alter.Table("SecondaryPlan").AddColumn("IsDeleted").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(false);
            Alter.Table("Store").AddColumn("IsDeleted").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(false);

            Execute.Sql(SqlViewHelper.RecreateView("StoreDetailView", StoreSql.StoreDetailViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("StoreGridView", StoreSql.StoreGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("StoreMobileView", StoreSql.StoreMobileViewSql));
        }
        public override void Down()
        {
            Delete.Column("IsDeleted").FromTable("PrimaryPlan");
            Delete.Column("IsDeleted").FromTable("SecondaryPlan");
            Delete.Column("IsDeleted").FromTable("Store");

            Execute.Sql(SqlViewHelper.DropView("StoreDetailView"));
            Execute.Sql(SqlViewHelper.DropView("StoreGridView"));
            Execute.Sql(SqlViewHelper.DropView("StoreMobileView"));
        }
    }
}
