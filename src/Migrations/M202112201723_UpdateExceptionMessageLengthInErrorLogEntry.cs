/*
 * Sets ErrorLogEntry.ExceptionMessage to a string of 2048 characters. Down alters it back to
 * AsString() with no length, which uses the provider's default string size.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    using Extensions;

    [Migration(202112201723)]
    public class M202112201723_UpdateExceptionMessageLengthInErrorLogEntry : BaseMigration
    {
        public override void Up() => Alter.Column("ExceptionMessage").OnTable("ErrorLogEntry").AsString(2048);

        public override void Down() => Alter.Column("ExceptionMessage").OnTable("ErrorLogEntry").AsString();
    }
}
