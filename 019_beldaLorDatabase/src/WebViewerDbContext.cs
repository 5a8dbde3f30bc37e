/*
 * Sets up an Entity Framework Core identity context whose users and roles are the project's own
 * User and Role entities with int keys, alongside tables for widgets, sheets, searches, templates,
 * data sources, expressions, visualizations and notification rules. OnModelCreating wires each
 * parent to its children explicitly, mostly with cascade delete, so removing a user, data source
 * or search removes the rows that hang off it. Shared widgets differ: deleting a role only clears
 * their role reference. All connection settings arrive through the constructor's options.
 */
using beldaLor.Database.Entities;
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Database
{
    /// <summary>
    /// The int type argument makes Identity's user and role keys integers instead of its default
    /// strings, so foreign keys such as UserId and SharedToRoleId are ints.
    /// </summary>
    public class WebViewerDbContext : IdentityDbContext<User, Role, int>
    {
        //indentity db contact derived from identity dbcontact with mutable class types for users and roles
        //(this allows us to customize the identity users liket the normal user entity)

        public WebViewerDbContext(DbContextOptions options) : base(options)
        {
        }

        /// <summary>
        /// Left empty on purpose so that provider, connection string and logging come only from the
        /// options passed to the constructor.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
        }

        /// <summary>
        /// Cascades chain through these rules: deleting a Search removes its WidgetSheets, each
        /// sheet's Visualizations, and each visualization's NotificationRules and SelectedFields.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            //defining tables with primary and foreign key based in the entity class structure
            //in this section we will only have all data related with the foreign keys that need some more elaborate definition because the tables have several foreign keys
            modelBuilder.Entity<Widget>()
                .HasMany(y => y.ChildWidgets)
                .WithOne(y => y.ParentWidget)
                .HasForeignKey(y => y.ParentWidgetId)
                .OnDelete(DeleteBehavior.Cascade);

            // WidgetSheet has three parents (Widget, Search, User), so each link names its
            // navigation and key explicitly rather than leaving the pairing to conventions.
            modelBuilder.Entity<Widget>()
                .HasMany(y => y.WidgetSheets)
                .WithOne(y => y.Widget)
                .HasForeignKey(y => y.WidgetId)
                .OnDelete(DeleteBehavior.Cascade);

            // No foreign key is named for this one-to-one link, so which side stores the key is
            // left to EF Core's conventions over the entity classes.
            modelBuilder.Entity<Widget>()
                .HasOne(y => y.SearchTemplate)
                .WithOne(y => y.Widget)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<WidgetSheet>()
                .HasMany(y => y.Visualizations)
                .WithOne(y => y.WidgetSheet)
                .HasForeignKey(y => y.WidgetSheetId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<Search>()
                .HasMany(y => y.WidgetSheets)
                .WithOne(y => y.Search)
                .HasForeignKey(y => y.Searchid)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<Search>()
                .HasMany(y => y.SearchParameters)
                .WithOne(y => y.Search)
                .HasForeignKey(y => y.SearchId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<Search>()
                .HasMany(y => y.Visualizations)
                .WithOne(y => y.Search)
                .HasForeignKey(y => y.SearchId)
                .OnDelete(DeleteBehavior.Cascade);
            
            // Deleting a User cascades to the user's widgets, sheets, searches and notification
            // rules, some of which are also reached through other cascades.
            modelBuilder.Entity<User>()
                .HasMany(y => y.Widgets)
                .WithOne(y => y.User)
                .HasForeignKey(y => y.UserId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<User>()
                .HasMany(y => y.WidgetSheets)
                .WithOne(y => y.User)
                .HasForeignKey(y => y.UserId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<User>()
                .HasMany(y => y.Searches)
                .WithOne(y => y.User)
                .HasForeignKey(y => y.UserId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<User>()
                .HasMany(y => y.NotificationRules)
                .WithOne(y => y.User)
                .HasForeignKey(y => y.UserId)
                .OnDelete(DeleteBehavior.Cascade);

            // SetNull keeps a shared widget when its role is deleted and just unshares it, which
            // requires SharedToRoleId to be nullable.
            modelBuilder.Entity<Role>()
                .HasMany(y => y.SharedWidgets)
                .WithOne(y => y.SharedToRole)
                .HasForeignKey(y => y.SharedToRoleId)
                .OnDelete(DeleteBehavior.SetNull);

            modelBuilder.Entity<DataSourceExpression>()
                .HasMany(y => y.SearchParameters)
                .WithOne(y => y.DataSourceExpression)
                .HasForeignKey(y => y.DataSourceExpressionId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<ExpressionGroup>()
                .HasMany(y => y.DataSourceExpressions)
                .WithOne(y => y.ExpressionGroup)
                .HasForeignKey(y => y.ExpressionGroupId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<Visualization>()
                .HasMany(y => y.NotificationRules)
                .WithOne(y => y.Visualization)
                .HasForeignKey(y => y.VisualizationId)
                .OnDelete(DeleteBehavior.Cascade);

            // The template branch runs DataSource to SearchTemplate to ExpressionGroup to
            // DataSourceExpression to SearchParameter, all cascading, so deleting a data source
            // clears that whole chain.
            modelBuilder.Entity<SearchTemplate>()
                .HasMany(y => y.ExpressionGroups)
                .WithOne(y => y.SearchTemplate)
                .HasForeignKey(y => y.SearchTemplateId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<SearchTemplate>()
                .HasMany(y => y.Searches)
                .WithOne(y => y.SearchTemplate)
                .HasForeignKey(y => y.SearchTemplateId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<DataSource>()
                .HasMany(y => y.SearchTemplates)
                .WithOne(y => y.DataSource)
                .HasForeignKey(y => y.DataSourceId)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<Visualization>()
                .HasMany(y => y.SelectedFields)
                .WithOne(y => y.Visualization)
                .HasForeignKey(y => y.VisualizationId)
                .OnDelete(DeleteBehavior.Cascade);

            // The base call configures Identity's own tables and keys for User and Role; without
            // it the user, role, claim and login schema would be missing.
            base.OnModelCreating(modelBuilder);
        }

        /// <summary>
        /// Works on the context passed in, not necessarily this one.
        /// </summary>
        public void LogToConsole(DbContext context)
        {
            // Resolves the logger factory from the context's internal services and adds a console
            // provider at Trace, the most verbose level, so all of EF Core's diagnostic output is
            // printed.
            context.GetInfrastructure<IServiceProvider>()
                .GetRequiredService<ILoggerFactory>()
                .AddConsole(LogLevel.Trace);
        }

        /// <summary>
        /// Users and Roles sets are inherited from IdentityDbContext, so only the domain tables are
        /// declared here.
        /// </summary>
        public DbSet<Widget> Widgets { get; set; }
        public DbSet<WidgetSheet> WidgetSheets { get; set; }
        public DbSet<Search> Searches { get; set; }
        public DbSet<SearchParameter> SearchParameters { get; set; }
        public DbSet<DataSourceExpression> DataSourceExpressions { get; set; }
        public DbSet<ExpressionGroup> ExpressionGroups { get; set; }
        public DbSet<DataSource> DataSources { get; set; }
        public DbSet<Visualization> Visualizations { get; set; }
        public DbSet<NotificationRule> NotificationRules { get; set; }
        public DbSet<SearchTemplate> SearchTemplates { get; set; }
        public DbSet<SelectedField> SelectedFields { get; set; }
    }
}
