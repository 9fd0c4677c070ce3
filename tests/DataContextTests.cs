/*
 * Checks the model two ways: by generating the SQL Server create script without a connection and
 * searching its text, and by saving entities through one in-memory context and reading them back
 * through another. Table cuts a single CREATE TABLE statement out of the script so that a column
 * assertion can only match in the named table. Title is varchar(10) in BrokerSymbols but
 * nvarchar(10) in Symbols, so a whole-script search could pass for the wrong table.
 */
using System;
using System.Linq;
using System.Text.Json;
using Data.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Data.Tests
{
    public class DataContextTests
    {
        private static string CreateScript()
        {
            var options = new DbContextOptionsBuilder<DataContext>()
                .UseSqlServer("Server=localhost;Database=Trading;Trusted_Connection=True")
                .Options;
            using (var context = new DataContext(options))
            {
                return context.Database.GenerateCreateScript();
            }
        }

        /// <summary>
        /// Finds the statement by its exact header, using ordinal comparison so culture cannot
        /// affect the match, and fails the test if the header is absent. The returned text runs
        /// from the header up to, but not including, the first ");" after it, which closes the
        /// column list.
        /// </summary>
        private static string Table(string script, string name)
        {
            var start = script.IndexOf($"CREATE TABLE [{name}] (", StringComparison.Ordinal);
            Assert.True(start >= 0, $"no table {name}");
            return script.Substring(start, script.IndexOf(");", start, StringComparison.Ordinal) - start);
        }

        [Fact]
        public void CreateScriptHasATableForEachEntityWithItsDeclaredColumnTypes()
        {
            var script = CreateScript();
            var tables = new[]
            {
                "BrokerSymbols", "BrokerUserSettings", "Currencies", "Jobs", "Markets", "MarketTrends",
                "MelnoviaForecasts", "Sentiments", "Strategies", "Symbols", "Trades", "TradeSimulations",
                "TradingModelConfigurations", "TradingModelParameters", "UserSettings"
            };
            foreach (var table in tables)
            {
                Table(script, table);
            }
            // Splitting on the marker yields one more piece than there are matches, so this counts
            // CREATE TABLE statements and fails on any table beyond the fifteen listed.
            Assert.Equal(15, script.Split("CREATE TABLE").Length - 1);
            Assert.DoesNotContain("TradingInfo", script);
            Assert.Contains("[Log] varchar(MAX) NULL", Table(script, "TradeSimulations"));
            Assert.Contains("[AinT] datetime2(7) NOT NULL", Table(script, "TradeSimulations"));
            Assert.Contains("[DateTimeSent] datetime2(7) NOT NULL", Table(script, "Trades"));
            Assert.Contains("[User] varchar(30) NULL", Table(script, "Trades"));
            Assert.Contains("[MarketOpen] float NOT NULL", Table(script, "Trades"));
            Assert.Contains("[Title] varchar(10) NULL", Table(script, "BrokerSymbols"));
            Assert.Contains("[Username] varchar(255) NULL", Table(script, "UserSettings"));
        }

        [Fact]
        public void SymbolConfigurationLimitsTitlesAndMakesTitleUnique()
        {
            var script = CreateScript();
            Assert.Contains("[Title] nvarchar(10) NULL", Table(script, "Symbols"));
            Assert.Contains("[ExtendedTitle] nvarchar(100) NULL", Table(script, "Symbols"));
            // The match stops at the column list because SQL Server's provider appends a filter to
            // unique indexes on nullable columns such as Title, while the non-unique index below
            // ends directly in a semicolon.
            Assert.Contains("CREATE UNIQUE INDEX [IX_Symbols_Title] ON [Symbols] ([Title])", script);
        }

        [Fact]
        public void MarketConfigurationIndexesSymbolAndMakesSymbolWithTimestampUnique()
        {
            var script = CreateScript();
            Assert.Contains("CREATE INDEX [IX_Markets_Symbol] ON [Markets] ([Symbol]);", script);
            Assert.Contains("CREATE UNIQUE INDEX [IX_Markets_Symbol_Timestamp] ON [Markets] ([Symbol], [Timestamp])", script);
        }

        [Fact]
        public void RecordsSavedThroughOneContextAreReadBackThroughAnother()
        {
            // A fresh store name per run keeps out rows from other tests and from the example's
            // store, which Single below relies on.
            var options = new DbContextOptionsBuilder<DataContext>()
                .UseInMemoryDatabase(Guid.NewGuid().ToString())
                .Options;
            // Milliseconds are included so the DateTimeSent comparison would catch a value that
            // lost its fraction.
            var sent = new DateTime(2026, 3, 2, 14, 5, 30, 123);
            using (var context = new DataContext(options))
            {
                context.Symbols.Add(new Symbol { Title = "EURUSD", ExtendedTitle = "Euro / US Dollar", ToLoad = true });
                context.Symbols.Add(new Symbol { Title = "GBPUSD", ExtendedTitle = "Pound / US Dollar" });
                context.Trades.Add(new Trade { User = "trader", Symbol = "EURUSD", DateTimeSent = sent, AinP = 1.0851, AoutP = 1.0907, PL = 56.5 });
                context.MarketTrends.Add(new MarketTrend { Symbol = "EURUSD", Timestamp = sent, Day = "20260302" });
                context.SaveChanges();
            }
            // A new context starts with nothing tracked, so every value below comes from the store
            // rather than from the objects added above.
            using (var context = new DataContext(options))
            {
                // Ordered by Title because store order is not guaranteed; index 0 is then EURUSD,
                // the only symbol with ToLoad set.
                var symbols = context.Symbols.OrderBy(s => s.Title).ToList();
                Assert.Equal(new[] { "EURUSD", "GBPUSD" }, symbols.Select(s => s.Title));
                Assert.True(symbols[0].ToLoad);
                // Neither symbol was given an Id, so different values show that keys were
                // generated on save.
                Assert.NotEqual(symbols[0].Id, symbols[1].Id);

                var trade = context.Trades.Single();
                Assert.Equal(("trader", "EURUSD", sent), (trade.User, trade.Symbol, trade.DateTimeSent));
                Assert.Equal((1.0851, 1.0907, 56.5), (trade.AinP, trade.AoutP, trade.PL));
                Assert.Equal(DateTime.MinValue, trade.DateTimeClose);

                var trend = context.MarketTrends.Single();
                Assert.Equal((sent, "20260302"), (trend.Timestamp, trend.Day));
                Assert.Null(trend.HalfTrend);
                Assert.Null(trend.HTSignal);
                Assert.Null(trend.ArrowUp);
                Assert.Null(trend.ArrowDown);
            }
        }

        [Fact]
        public void TradeSimulationToStringIsIndentedJsonOfEveryProperty()
        {
            // Each value set here differs from its type's default, and Log holds a newline and
            // quotes. A property missing from the JSON, or escaped wrongly, therefore reads back
            // different.
            var simulation = new TradeSimulation
            {
                Id = 7, DateTimeSent = new DateTime(2026, 3, 2, 9, 0, 0), Symbol = "EURUSD", StrategyName = "Breakout",
                StrategyType = 2, BuyPrice = 1.085, SellPrice = 1.091, StopLoss = 1.08, AinP = 1.0852,
                AinT = new DateTime(2026, 3, 2, 9, 1, 0), AoutP = 1.0908, AoutT = new DateTime(2026, 3, 2, 11, 0, 0),
                Volume = 10000, PL = 56, CTV = 10852, PLPerc = 0.5, Status = "Closed", SimId = "SIM-1",
                Day = "20260302", CloseDay = "20260302", OpenIndex = 3, CloseIndex = 42, Log = "line 1\nline \"2\"",
                Duration = "01:59:00", SecDuration = 7140, Sequence = 5, MaxMarket = 1.0912, MinMarket = 1.0844,
                StopLossTrailing = 1.089, ValidUntil = new DateTime(2026, 3, 3)
            };

            var json = simulation.ToString();

            // Two-space indentation after a line break shows the JSON is indented, with Id written
            // first.
            Assert.StartsWith("{" + Environment.NewLine + "  \"Id\": 7,", json);
            var readBack = JsonSerializer.Deserialize<TradeSimulation>(json);
            using (var document = JsonDocument.Parse(json))
            {
                foreach (var property in typeof(TradeSimulation).GetProperties())
                {
                    Assert.True(document.RootElement.TryGetProperty(property.Name, out _), property.Name);
                    // Equal compares the boxed values with Equals, so doubles and DateTimes must
                    // survive the round trip exactly.
                    Assert.Equal(property.GetValue(simulation), property.GetValue(readBack));
                }
            }
        }
    }
}
