/*
 * Adds an optional ServerName column of up to 50 characters to ErrorLogEntry, NULL for entries
 * already stored; Down drops the column with its data.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
	[Migration(202203161138)]
	public class M202203161138_AddServerNameToErrorLogEntry : Migration
	{
		public override void Up()
		{
			Alter.Table("ErrorLogEntry")
				.AddColumn("ServerName")
				.AsString(50)
				.Nullable();
		}

		public override void Down()
		{
			Delete.Column("ServerName").FromTable("ErrorLogEntry");
		}
	}
}
