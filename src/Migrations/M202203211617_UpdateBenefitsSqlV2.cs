/*
 * Up and Down do nothing; applying it only makes the runner record this migration's version as
 * applied.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203211617)]
    public class M202203211617_UpdateBenefitsSqlV2 : Migration
    {
        public override void Up()
        {
        }

        public override void Down()
        {
        }
    }
}
