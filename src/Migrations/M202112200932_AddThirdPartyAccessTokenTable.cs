/*
 * Creates the ThirdPartyAccessToken table, whose rows hold a required Value of up to 2048
 * characters, a required byte Category and a modified-date column. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    using Extensions;

    [Migration(202112200932)]
    public class M202112200932_AddThirdPartyAccessTokenTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("ThirdPartyAccessToken")
                .WithIdColumn()
                .WithModifiedDateColumn()
                .WithColumn("Value").AsString(2048).NotNullable()
                .WithColumn("Category").AsByte().NotNullable();
        }

        public override void Down() => Delete.Table("ThirdPartyAccessToken");
    }
}
