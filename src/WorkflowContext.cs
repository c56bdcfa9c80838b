/*
 * Points an Entity Framework Core context at PostgreSQL, taking its connection string from the
 * WORKFLOW_CONNECTION environment variable.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace DAL.Workflow.ApplicationContext
{
    public class WorkflowContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseNpgsql(Environment.GetEnvironmentVariable("WORKFLOW_CONNECTION"));
        }
    }
}
