/*
 * Registers version 202212191243 with empty Up and Down, so applying or rolling it back changes no
 * schema.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212191243, TransactionBehavior.None)]
    public class M202212191243_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
        }

        public override void Down()
        {
        }
    }
}
