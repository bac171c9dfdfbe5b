/*
 * Adds a unique, nonclustered composite index over ICCID then PUK on SimCardInfo, both ascending,
 * and drops it on rollback.
 */
using System;
using System.Linq;
using FluentMigrator;
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
namespace TorroRex.Entities.Migrations
{
    [Migration(202308061628)]
    public class M202308061628_AlterSQLTBLEnhancePerformance:Migration
    {
        public override void Up()
        {
               // Uniqueness covers the pair, so one ICCID may appear with different PUK values,
               // and Up fails if existing rows already repeat a pair.
               Create.Index("IDX_SimInfo_ICCID_PUK").OnTable("SimCardInfo").OnColumn("ICCID").Ascending()
               .OnColumn("PUK").Ascending().WithOptions().NonClustered().WithOptions().Unique();
         
    }

    public override void Down()
    {
        Delete.Index("IDX_SimInfo_ICCID_PUK").OnTable("SimCardInfo");

    }
}
}
