/*
 * Up does nothing, and Down throws NotSupportedException, which stops any rollback at this
 * version.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204291050)]
    public class M202204291050_AddBenefitGameViews : Migration
    {
        public override void Down()
        {
            throw new NotSupportedException();
        }
        public override void Up()
        {
        }
    }
}
