/*
 * Creates SimOrderReportView from SimOrderReportSql and makes Settings.Value a non-nullable string
 * of 500 characters; Down drops the view and returns the column to a nullable string of 50.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204221650)]
    public class M202204221650_CreateSimOrderReportView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SimOrderReportView", SimOrderReportSql.SimOrderReportViewSql));

            // Nulls must become empty strings first, or the NOT NULL change below would fail on
            // any row that still holds null.
            Update.Table("Settings").Set(new { Value = string.Empty }).Where(new { Value = (string)null });
            Alter.Column("Value").OnTable("Settings").AsString(500).NotNullable();
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("SimOrderReportView"));

            Alter.Column("Value").OnTable("Settings").AsString(50).Nullable();
        }
    }
}
