/*
 * Runs the SQL built by BenefitGameSql.GamePaymentWithBenefitSqlFunction under the name
 * GamePaymentWithBenefitView; Down throws NotSupportedException, so this step cannot be rolled
 * back.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205031211)]
    public class M202205031211_AddGamePaymentHistoryView : Migration
    {
        public override void Up()
        {
            Execute.Sql(BenefitGameSql.GamePaymentWithBenefitSqlFunction("GamePaymentWithBenefitView"));
        }
        public override void Down()
        {
            throw new NotSupportedException();
        }

    }
}
