/*
 * Replaces the single OrderPosition column on FreeUnit with four nullable per-category order
 * columns, then rebuilds FreeUnitView so it reads the new shape.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;
using TorroRex.Entities.Database.SqlViews;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212112233, TransactionBehavior.None)]
    public class M202212112233_FreeUnitOrderPositions : Migration
    {
        public override void Up()
        {

            Alter.Table("FreeUnit")
                .AddColumn("PrepaidOrder").AsInt32().Nullable()
                .AddColumn("PostpaidOrder").AsInt32().Nullable()
                .AddColumn("MBBOrder").AsInt32().Nullable()
                .AddColumn("GuestOrder").AsInt32().Nullable();

            // Dropped after the new columns exist; existing OrderPosition values are not copied
            // into them, so the new columns start as null.
            Delete.Column("OrderPosition").FromTable("FreeUnit");


            
            // Run last so the view is rebuilt against the altered table.
            Execute.Sql(SqlViewHelper.RecreateView("FreeUnitView", FreeUnitSql.FreeUnitGridViewSql));
        }

        public override void Down()
        {
            Delete.Column("PrepaidOrder")
                .Column("PostpaidOrder")
                .Column("MBBOrder")
                .Column("GuestOrder")
                .FromTable("FreeUnit");

            Execute.Sql(SqlViewHelper.DropView("FreeUnitView"));
        }
    }
}
