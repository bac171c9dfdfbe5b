using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202207261530)]
    public class M202207261530_AddIsHybirdToPrimaryPlan : Migration
    {
        public override void Up()
        {
            // Adds IsHybird; the following rename migration expects a column spelled
            // IsHybird.
            Alter.Table("PrimaryPlan")
                .AddColumn("IsHybird")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);
        }

        public override void Down()
        {
            //DO NOTHING
        }
    }
}
