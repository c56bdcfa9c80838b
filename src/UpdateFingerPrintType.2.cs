using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(DAL.Workflow.ApplicationContext.WorkflowContext))]
    [Migration("20250428073922_UpdateFingerPrintType")]
    public partial class UpdateFingerPrintType : Migration
    {
    }
}
