using System.Collections.Generic;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203111324)]
    public class M202203111324_RemoveHuaweiIdFomOperator : Migration
    {
        public override void Up()
        {
            // Rows inserted below carry no HuaweiId, so the column is removed before inserting.
            Delete.Column("HuaweiId").FromTable("Operator");

            // Each anonymous object's property names must match Operator column names, since
            // Insert maps them directly.
            var operators = new List<object>
            {
                new { EnName = "Saudi Telecom Company (STC)", ArName = "الاتصالات السعودية" },
                new { EnName = "Mobily", ArName = "موبايلي" },
                new { EnName = "ZAIN", ArName = "زين" },
                new { EnName = "SALAM", ArName = "سلام" },
                new { EnName = "Virgin Mobile Saudi Arabia", ArName = "فيرجن" },
                new { EnName = "Lebara Mobile Saudi Arabia", ArName = "ليبارا" },
                new { EnName = "Yaqoot", ArName = "ياقوت" },
                new { EnName = "Jawwy", ArName = "جوي" },
            };

            foreach (var @operator in operators)
            {
                Insert.IntoTable("Operator")
                    .Row(@operator);
            }
        }

        public override void Down()
        {
            // Re-adding a NOT NULL column without a default fails if Operator still has rows;
            // clear the table first or supply a default.
            Create.Column("HuaweiId").OnTable("Operator").AsInt32().NotNullable();
            Delete.FromTable("Operator").AllRows();
        }
    }
}
