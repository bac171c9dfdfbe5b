/*
 * Adds a nullable string SuppofferId column to PrimaryPlan, leaving existing plans NULL, and drops
 * it with its values on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302141643)]
    public class M202302141643_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("SuppofferId").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("SuppofferId").FromTable("PrimaryPlan");
        }
    }
}
