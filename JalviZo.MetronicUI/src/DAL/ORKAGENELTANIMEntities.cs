/*
 * Builds an Entity Framework 6 context over the WEB_* tables from either an entity connection
 * string or a plain SQL Server one, with all provider wiring done in code. The DbConfigurationType
 * attribute makes EF load RalvaroDbConfiguration before the context is first used. That
 * configuration registers the SQL Server provider and a manifest-token resolver that skips the
 * server version query. OnModelCreating fixes table names and schema, and maps the relationships
 * between users, roles, pages, workflows and tokens; the entity classes carry only keys and
 * lengths.
 */
namespace JalviZo.DAL
{
    using System;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.Entity.SqlServer;
    using System.Data.SqlClient;

    /// <summary>The WEB_* tables of ORKAGENELTANIM (code-first stand-in for the RalvaroIKEntities EDMX; never creates or migrates the database).</summary>
    [DbConfigurationType(typeof(RalvaroDbConfiguration))]
    public partial class ORKAGENELTANIMEntities : DbContext
    {
        /// <summary>
        /// Runs once per AppDomain before the first instance is created. A null initializer means
        /// EF never checks, creates or migrates the schema, so the tables must already match the
        /// model.
        /// </summary>
        static ORKAGENELTANIMEntities()
        {
            Database.SetInitializer<ORKAGENELTANIMEntities>(null);
        }

        /// <summary>Takes an EF entity connection string (metadata=...;provider connection string="...") or a plain SQL Server one.</summary>
        public ORKAGENELTANIMEntities(string ConnectionString)
            : base(new SqlConnection(ProviderConnectionString(ConnectionString)), true)
        {
            // Both flags are needed for the virtual navigation properties of the entities to load
            // on first access; with proxies off they would stay unloaded unless explicitly
            // included.
            Configuration.LazyLoadingEnabled = true;
            Configuration.ProxyCreationEnabled = true;
        }

        /// <summary>
        /// Returns the inner SQL Server string of an EF entity connection string, or the input
        /// unchanged. For example, metadata=...;provider connection string="Data Source=S;Initial
        /// Catalog=D" yields Data Source=S;Initial Catalog=D, while a plain Data Source=S;...
        /// string passes straight through.
        /// </summary>
        public static string ProviderConnectionString(string connectionString)
        {
            // Null, empty or whitespace input throws ArgumentNullException before anything reaches
            // SqlConnection.
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentNullException(nameof(connectionString));
            // Either marker, matched case-insensitively, selects entity-string parsing.
            if (connectionString.IndexOf("provider connection string", StringComparison.OrdinalIgnoreCase) >= 0
                || connectionString.TrimStart().StartsWith("metadata", StringComparison.OrdinalIgnoreCase))
                return new EntityConnectionStringBuilder(connectionString).ProviderConnectionString;
            return connectionString;
        }

        /// <summary>
        /// Table names equal the class names (WEB_ROL, not WEB_ROLs) in the dbo schema. With both
        /// cascade conventions removed, EF cascades no deletes along any relationship below.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("dbo");
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<ManyToManyCascadeDeleteConvention>();

            // Each line maps one foreign key. Optional pairs match the nullable int keys and
            // required pairs the non-nullable ones, and a bare WithMany() means the principal has
            // no collection back to the dependent.
            modelBuilder.Entity<WEB_KULLANICI>().HasMany(e => e.WEB_KULLANICIROL).WithOptional().HasForeignKey(e => e.KullaniciId);
            modelBuilder.Entity<WEB_KULLANICI>().HasMany(e => e.WEB_KULLANICIPROJE).WithRequired().HasForeignKey(e => e.KullaniciID);
            modelBuilder.Entity<WEB_KULLANICIROL>().HasOptional(e => e.WEB_ROL).WithMany(e => e.WEB_KULLANICIROL).HasForeignKey(e => e.RolId);
            modelBuilder.Entity<WEB_ROL_SAYFA>().HasRequired(e => e.WEB_ROL).WithMany(e => e.WEB_ROL_SAYFA).HasForeignKey(e => e.RolId);
            modelBuilder.Entity<WEB_ROL_SAYFA>().HasRequired(e => e.WEB_SAYFA).WithMany().HasForeignKey(e => e.SayfaId);
            // SurecTip points at WEB_SURECTIP.TipId, whose values are supplied by callers rather
            // than generated.
            modelBuilder.Entity<WEB_SURECTANIM>().HasOptional(e => e.WEB_SURECTIP).WithMany().HasForeignKey(e => e.SurecTip);
            modelBuilder.Entity<WEB_SURECTANIM>().HasOptional(e => e.WEB_ROL).WithMany().HasForeignKey(e => e.RolId);
            modelBuilder.Entity<WEB_SURECTANIM>().HasMany(e => e.WEB_SURECPROJE).WithRequired().HasForeignKey(e => e.SurecId);
            modelBuilder.Entity<WEB_SURECROL>().HasRequired(e => e.WEB_SURECTANIM).WithMany(e => e.WEB_SURECROL).HasForeignKey(e => e.SurecID);
            modelBuilder.Entity<WEB_SURECROL>().HasRequired(e => e.WEB_ROL).WithMany().HasForeignKey(e => e.RolId);
            modelBuilder.Entity<WEB_KULLANICISUREC>().HasRequired(e => e.WEB_SURECTANIM).WithMany().HasForeignKey(e => e.SurecId);
            modelBuilder.Entity<WEB_KULLANICISUREC>().HasRequired(e => e.WEB_ROL).WithMany().HasForeignKey(e => e.RolId);
            modelBuilder.Entity<WEB_KULLANICISUREC>().HasOptional(e => e.WEB_KULLANICI).WithMany().HasForeignKey(e => e.KullaniciId);
            modelBuilder.Entity<WEB_TOKEN>().HasOptional(e => e.WEB_KULLANICI).WithMany().HasForeignKey(e => e.WT_UserID);
            modelBuilder.Entity<WEB_ORGANIZASYONDETAY>().HasRequired(e => e.WEB_ROL).WithMany().HasForeignKey(e => e.RolId);
        }

        /// <summary>
        /// Each set maps to a table of the same name in dbo.
        /// </summary>
        public virtual DbSet<WEB_AYARLAR> WEB_AYARLAR { get; set; }
        public virtual DbSet<WEB_DUYURU> WEB_DUYURU { get; set; }
        public virtual DbSet<WEB_GENELTANIM> WEB_GENELTANIM { get; set; }
        public virtual DbSet<WEB_KULLANICI> WEB_KULLANICI { get; set; }
        public virtual DbSet<WEB_KULLANICIPROJE> WEB_KULLANICIPROJE { get; set; }
        public virtual DbSet<WEB_KULLANICIROL> WEB_KULLANICIROL { get; set; }
        public virtual DbSet<WEB_KULLANICISUREC> WEB_KULLANICISUREC { get; set; }
        public virtual DbSet<WEB_ORGANIZASYON> WEB_ORGANIZASYON { get; set; }
        public virtual DbSet<WEB_ORGANIZASYONDETAY> WEB_ORGANIZASYONDETAY { get; set; }
        public virtual DbSet<WEB_PUANTAJ_TURLERI> WEB_PUANTAJ_TURLERI { get; set; }
        public virtual DbSet<WEB_ROL> WEB_ROL { get; set; }
        public virtual DbSet<WEB_ROLPUANTAJTURLERI> WEB_ROLPUANTAJTURLERI { get; set; }
        public virtual DbSet<WEB_ROLYETKI> WEB_ROLYETKI { get; set; }
        public virtual DbSet<WEB_ROL_SAYFA> WEB_ROL_SAYFA { get; set; }
        public virtual DbSet<WEB_SAYFA> WEB_SAYFA { get; set; }
        public virtual DbSet<WEB_SURECPROJE> WEB_SURECPROJE { get; set; }
        public virtual DbSet<WEB_SURECROL> WEB_SURECROL { get; set; }
        public virtual DbSet<WEB_SURECTANIM> WEB_SURECTANIM { get; set; }
        public virtual DbSet<WEB_SURECTIP> WEB_SURECTIP { get; set; }
        public virtual DbSet<WEB_TOKEN> WEB_TOKEN { get; set; }
        public virtual DbSet<WEB_YETKI_SISTEMI> WEB_YETKI_SISTEMI { get; set; }
    }

    /// <summary>SQL Server provider registered in code, so EF needs no config file (Mono); a Web.config entityFramework section still takes precedence where it names the same services.</summary>
    public class RalvaroDbConfiguration : DbConfiguration
    {
        /// <summary>
        /// Registers the SQL Server provider factory, provider services and default connection
        /// factory under the SqlClient invariant name, then replaces the manifest-token resolver.
        /// </summary>
        public RalvaroDbConfiguration()
        {
            SetProviderFactory(SqlProviderServices.ProviderInvariantName, SqlClientFactory.Instance);
            SetProviderServices(SqlProviderServices.ProviderInvariantName, SqlProviderServices.Instance);
            SetDefaultConnectionFactory(new SqlConnectionFactory());
            SetManifestTokenResolver(new RalvaroManifestTokenResolver());
        }
    }

    /// <summary>Answers "2008" for SQL Server connections without asking the server for its version.</summary>
    public class RalvaroManifestTokenResolver : IManifestTokenResolver
    {
        /// <summary>
        /// Used for connections of any other type.
        /// </summary>
        private static readonly IManifestTokenResolver Default = new DefaultManifestTokenResolver();

        /// <summary>
        /// A SqlConnection gets the fixed token without being opened, so building the model needs
        /// no round trip to the server. EF then emits SQL at the SQL Server 2008 level whatever the
        /// server version.
        /// </summary>
        public string ResolveManifestToken(DbConnection connection)
        {
            return connection is SqlConnection ? "2008" : Default.ResolveManifestToken(connection);
        }
    }
}
