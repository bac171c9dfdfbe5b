/*
 * Both Up and Down are empty, so applying or reverting this migration changes no schema and only
 * records its version.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112031106, TransactionBehavior.None)]
    public class M202112031106_AddMissingBenefitsView : Migration
    {
        public override void Up()
        {
        }

        public override void Down()
        {
        }
    }
}
