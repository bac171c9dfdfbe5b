/*
 * Up and Down are both empty, so running this migration only records version 202112301536 as
 * applied.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112301536, TransactionBehavior.None)]
    public class M202112301536_RecreateStoreMobileView : BaseMigration
    {
        public override void Up()
        {
        }

        public override void Down()
        {
        }
    }
}
