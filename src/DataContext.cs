/*
 * Exposes one DbSet per entity and builds the model by applying the entity type configurations
 * found in this assembly, so column types, lengths and indexes come from those classes. The
 * provider is whatever the options passed in select: the example uses SQL Server to produce a
 * script and the in-memory provider to store rows.
 */
using Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace Data
{
    /// <summary>
    /// Joins the entities and the configurations in Config to the database; the caller chooses
    /// the provider through the options.
    /// </summary>
    public class DataContext : DbContext
    {
        public DataContext(DbContextOptions<DataContext> options) : base(options)
        {
        }

        /// <summary>
        /// Each DbSet property name becomes the table name, which the tests check, so renaming one
        /// renames its table.
        /// </summary>
        public DbSet<BrokerSymbol> BrokerSymbols { get; set; }
        public DbSet<BrokerUserSettings> BrokerUserSettings { get; set; }
        public DbSet<Currency> Currencies { get; set; }
        public DbSet<Job> Jobs { get; set; }
        public DbSet<Market> Markets { get; set; }
        public DbSet<MarketTrend> MarketTrends { get; set; }
        public DbSet<MelnoviaForecast> MelnoviaForecasts { get; set; }
        public DbSet<Sentiment> Sentiments { get; set; }
        public DbSet<Strategy> Strategies { get; set; }
        public DbSet<Symbol> Symbols { get; set; }
        public DbSet<Trade> Trades { get; set; }
        public DbSet<TradeSimulation> TradeSimulations { get; set; }
        public DbSet<TradingModelConfiguration> TradingModelConfigurations { get; set; }
        public DbSet<TradingModelParameters> TradingModelParameters { get; set; }
        public DbSet<UserSettings> UserSettings { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(DataContext).Assembly);
        }
    }
}
