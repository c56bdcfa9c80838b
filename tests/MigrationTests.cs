/*
 * Tests the workflow migrations against a freshly recreated database: it seeds a MasterRequests
 * table, migrates up, checks the added CostCenter column, then reverts all migrations and checks
 * the column is gone.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql;
using Xunit;

namespace Migrations.Workflow.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void UpdateAddsCostCenterAndRevertDropsIt()
        {
            using var db = new WorkflowContext();
            db.Database.EnsureDeleted();
            db.Database.EnsureCreated();
            // Two rows exist before migrating, so the migration must add CostCenter to a populated
            // table.
            db.Database.ExecuteSqlRaw("CREATE SCHEMA \"Workflow\"; CREATE TABLE \"Workflow\".\"MasterRequests\" (\"Id\" int PRIMARY KEY); INSERT INTO \"Workflow\".\"MasterRequests\" VALUES (1), (2);");

            db.Database.Migrate();
            Assert.Equal(2, db.Database.GetAppliedMigrations().Count());
            // SqlQueryRaw for a scalar type reads the column named Value, hence the alias.
            Assert.Equal(2, db.Database.SqlQueryRaw<long>("SELECT count(*) AS \"Value\" FROM \"Workflow\".\"MasterRequests\" WHERE \"CostCenter\" IS NULL").Single());
            // A 257-character value must fail, so the column's length limit is below 257.
            Assert.Throws<PostgresException>(() => db.Database.ExecuteSql($"UPDATE \"Workflow\".\"MasterRequests\" SET \"CostCenter\" = {new string('x', 257)}"));

            // Target "0" reverts every applied migration.
            db.GetService<IMigrator>().Migrate("0");
            Assert.Empty(db.Database.GetAppliedMigrations());
            Assert.Equal(0, db.Database.SqlQueryRaw<long>("SELECT count(*) AS \"Value\" FROM information_schema.columns WHERE column_name = 'CostCenter'").Single());
        }
    }
}
