/*
 * Adds two required foreign keys from SecondaryLine to ClientMsisdn.Id, one for the primary and
 * one for the secondary line, and drops both on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302141119)]
    public class M202302141119_UdpateSecondaryLineTable : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryLine")
                .AddColumn("PrimaryClientMSISDNId").AsInt32().NotNullable().ForeignKey("ClientMsisdn", "Id")
                .AddColumn("SecondaryClientMSISDNId").AsInt32().NotNullable().ForeignKey("ClientMsisdn", "Id");
        }

        public override void Down()
        {
            Delete.Column("PrimaryClientMSISDNId").FromTable("SecondaryLine");
            Delete.Column("SecondaryClientMSISDNId").FromTable("SecondaryLine");
        }
    }
}
