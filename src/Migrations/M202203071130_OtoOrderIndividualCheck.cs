/*
 * Adds a required IndividualCheckComplete flag to OtoOrder and sets it to false on every order
 * already stored; Down removes the column along with its values.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203071130)]
    public class M202203071130_OtoOrderIndividualCheck : Migration
    {
        public override void Up()
        {
            Alter.Table("OtoOrder")
                .AddColumn("IndividualCheckComplete").AsBoolean().NotNullable()
                .SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("IndividualCheckComplete").FromTable("OtoOrder");
        }
    }
}
