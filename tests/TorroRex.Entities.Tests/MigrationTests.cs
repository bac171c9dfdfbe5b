/*
 * Builds a FluentMigrator runner that has no database connection and runs in preview mode. A
 * logger provider writes the T-SQL it generates to a StringWriter, and the tests assert on the
 * text and the order of that script. Each Script call builds a fresh service container, and the
 * start version decides which migrations count as applied. The only state that survives between
 * calls in one test is _schema, which is handed to PreviewProcessor.AddTo each time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FluentMigrator;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.Logging;
using FluentMigrator.Runner.Processors;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Example;
using TorroRex.Entities.Migrations;
using TorroRex.Entities.Migrations.Helpers;
using Xunit;

namespace TorroRex.Entities.Tests
{
    // J1: create or upgrade the database schema, roll back to a version. FluentMigrator's runner
    // goes over the whole assembly with the SQL Server 2016 generator and no connection, and the
    // T-SQL it would send is checked.
    public class MigrationTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this set starts empty in every
        /// test. Names in it are compared without regard to case.
        /// </summary>
        private readonly HashSet<string> _schema = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        [Fact]
        public void Upgrade_from_an_empty_database_runs_every_migration()
        {
            string script = Script(0, runner => runner.MigrateUp());

            // Counts the types marked with the Migration attribute itself, not inherited, in the
            // migrations assembly.
            int migrations = typeof(BaseMigration).Assembly.GetTypes()
                .Count(type => type.IsDefined(typeof(MigrationAttribute), false));
            // Each applied migration writes one VersionInfo insert, and n occurrences split the
            // script into n + 1 pieces, hence the minus one.
            Assert.Equal(migrations, script.Split("INSERT INTO [dbo].[VersionInfo]").Length - 1);
            Assert.Contains("CREATE TABLE [dbo].[User] ([Id] INT NOT NULL IDENTITY(1,1), [ModifiedBy] INT, [ModifiedDate] DATETIME, [AddedBy] INT, [AddedDate] DATETIME,", script);
            Assert.Contains("ADD CONSTRAINT [FK_UserClaim_AddedBy_User_Id] FOREIGN KEY ([AddedBy]) REFERENCES [dbo].[User] ([Id])", script);
            Assert.Contains("CREATE TABLE [dbo].[Client] ([Id] INT NOT NULL IDENTITY(1,1),", script);
            Assert.Contains("ALTER TABLE [dbo].[ErrorLogEntry] ADD [ErrorType] SMALLINT", script);
            Assert.Contains("ALTER TABLE [dbo].[Store] ADD [LocationPoint] geography NULL", script);
            Assert.Contains("CREATE VIEW ClientProfileGridView AS " + ClientProfileSql.ClientProfileGridViewSql, script);
        }

        [Fact]
        public void Rollback_to_a_version_undoes_only_the_migrations_after_it()
        {
            // The script from this call is discarded. The call runs only for what it leaves in
            // _schema.
            Script(0, runner => runner.MigrateUp());
            // With a start version of long.MaxValue, every migration counts as applied, so
            // MigrateDown undoes each one newer than the target.
            string script = Script(long.MaxValue, runner => runner.MigrateDown(202205091231));

            Assert.Contains("DROP TABLE [dbo].[Promotion]", script);
            Assert.Contains("DELETE FROM [dbo].[VersionInfo] WHERE [Version] = 202205091252", script);
            // The target version itself stays recorded.
            Assert.DoesNotContain("WHERE [Version] = 202205091231", script);
            // IndexOf returns -1 when the text is missing. The lower bound of 0 therefore also
            // asserts that the constraint drop is present, and the upper bound asserts that it
            // comes before the table drop.
            int keyDrop = script.IndexOf("ALTER TABLE [dbo].[CallScreen] DROP CONSTRAINT [FK_CallScreen_Client]");
            Assert.InRange(keyDrop, 0, script.IndexOf("DROP TABLE [dbo].[CallScreen]"));
        }

        [Fact]
        public void Upgrade_inserts_operators_by_their_columns_and_rebuilds_each_view_under_its_own_name()
        {
            string script = Script(0, runner => runner.MigrateUp());

            // The N prefix makes these literals Unicode, which keeps the Arabic name intact.
            Assert.Contains("INSERT INTO [dbo].[Operator] ([NameEN], [NameAR]) VALUES (N'Mobily', N'موبايلي');", script);
            Assert.DoesNotContain("CREATE VIEW BenefitDetailsView AS " + BenefitSql.RedeemedBenefitDetailsSql, script);
            Assert.Contains("ALTER TABLE [dbo].[AbsherTokenProcess] ALTER COLUMN [AbsherToken] NVARCHAR(MAX);", script);
        }

        [Fact]
        public void Early_rollbacks_undo_what_their_up_added_in_an_order_the_server_takes()
        {
            // Down with a migration instance runs only that migration's Down step. The calls are
            // listed from newest to oldest.
            string script = Script(long.MaxValue, runner =>
            {
                runner.Down(new M202203111324_RemoveHuaweiIdFomOperator());
                runner.Down(new M202201251237_AddPriceToBenefit());
                runner.Down(new M202201121630_RemoveTitleAndRenameOrderIdInPayment());
                runner.Down(new M202201111355_UpdateOTPCodeTable());
            });

            // The operator rows must be deleted first, because SQL Server cannot add a NOT NULL
            // column without a default to a table that has rows.
            Assert.InRange(script.IndexOf("DELETE FROM [dbo].[Operator]"), 0, script.IndexOf("ALTER TABLE [dbo].[Operator] ADD [HuaweiId] INT NOT NULL"));
            Assert.Contains("DROP VIEW BenefitDetailsView", script);
            // SQL Server refuses to drop a column that a constraint or index still references, so
            // the key and the index are dropped before their columns.
            Assert.Contains("ALTER TABLE [dbo].[OtoOrder] DROP CONSTRAINT [FK_OtoOrder_AddedBy_Client_Id]", script);
            Assert.Contains("ALTER TABLE [dbo].[OtoOrder] DROP COLUMN [AddedBy]", script);
            Assert.Contains("ALTER TABLE [dbo].[OtoOrder] DROP COLUMN [StoreId]", script);
            Assert.Contains("DROP INDEX [IX_OTPCode_Email] ON [dbo].[PhoneNumberConfirmation]", script);
            Assert.Contains("ALTER TABLE [dbo].[PhoneNumberConfirmation] DROP COLUMN [Email]", script);
        }

        /// <summary>
        /// Runs the migrations with no server, every version below startVersion counted as
        /// applied, and returns the T-SQL.
        /// </summary>
        private string Script(long startVersion, Action<IMigrationRunner> migrate)
        {
            using StringWriter sql = new StringWriter();
            IServiceCollection services = new ServiceCollection()
                .AddFluentMigratorCore()
                .ConfigureRunner(runner => runner.AddSqlServer2016().ScanIn(typeof(BaseMigration).Assembly).For.Migrations())
                .AddLogging(logging => logging.AddProvider(new SqlScriptFluentMigratorLoggerProvider(sql)))
                .Configure<RunnerOptions>(options =>
                {
                    options.NoConnection = true;
                    options.StartVersion = startVersion;
                })
                .Configure<ProcessorOptions>(options => options.PreviewOnly = true);
            PreviewProcessor.AddTo(services, _schema);

            using ServiceProvider provider = services.BuildServiceProvider(false);
            using IServiceScope scope = provider.CreateScope();
            // The callback chooses between a full upgrade, a rollback or single Down steps.
            migrate(scope.ServiceProvider.GetRequiredService<IMigrationRunner>());
            return sql.ToString();
        }
    }
}
