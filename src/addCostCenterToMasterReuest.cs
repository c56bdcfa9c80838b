/*
 * Entity Framework Core migration that adds an optional CostCenter text column to the
 * Workflow.MasterRequests table and removes it again on rollback.
 */
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20230806080046_addCostCenterToMasterReuest")]
    public partial class addCostCenterToMasterReuest : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows get null without needing a default value; maxLength 256
            // caps the stored text length.
            migrationBuilder.AddColumn<string>(
                name: "CostCenter",
                schema: "Workflow",
                table: "MasterRequests",
                maxLength: 256,
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any cost center values stored since Up ran.
            migrationBuilder.DropColumn(
                name: "CostCenter",
                schema: "Workflow",
                table: "MasterRequests");
        }
    }
}
