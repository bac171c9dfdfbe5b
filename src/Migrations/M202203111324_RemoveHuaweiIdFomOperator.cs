/*
 * Drops the HuaweiId column from Operator and seeds eight operators, each with an English and an
 * Arabic name; Down empties Operator and restores HuaweiId as a required int, so any operator rows
 * added since are deleted too.
 */
using System.Collections.Generic;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203111324)]
    public class M202203111324_RemoveHuaweiIdFomOperator : Migration
    {
        public override void Up()
        {
            Delete.Column("HuaweiId").FromTable("Operator");

            // Each anonymous object's property names become the insert's column names, so they
            // must match Operator's columns, and every other Operator column must be nullable or
            // have a default.
            var operators = new List<object>
            {
                new { NameEN = "Saudi Telecom Company (STC)", NameAR = "الاتصالات السعودية" },
                new { NameEN = "Mobily", NameAR = "موبايلي" },
                new { NameEN = "ZAIN", NameAR = "زين" },
                new { NameEN = "SALAM", NameAR = "سلام" },
                new { NameEN = "Virgin Mobile Saudi Arabia", NameAR = "فيرجن" },
                new { NameEN = "Lebara Mobile Saudi Arabia", NameAR = "ليبارا" },
                new { NameEN = "Yaqoot", NameAR = "ياقوت" },
                new { NameEN = "Jawwy", NameAR = "جوي" },
            };

            // Existing Operator rows are not checked, so running this on a table that already
            // holds these names inserts them again.
            foreach (var @operator in operators)
            {
                Insert.IntoTable("Operator")
                    .Row(@operator);
            }
        }

        public override void Down()
        {
            // The rows go first, because a NOT NULL column without a default can only be added to
            // an empty table.
            Delete.FromTable("Operator").AllRows();
            Create.Column("HuaweiId").OnTable("Operator").AsInt32().NotNullable();
        }
    }
}
