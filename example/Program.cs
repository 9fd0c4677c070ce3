/*
 * Prints the SQL Server create script for the model. It then saves a symbol and a trade simulation
 * through one context on a named in-memory store, and prints them from a second context. Both
 * later contexts share the inMemory options and so the same store name, which is why rows saved by
 * the first are visible to the second.
 */
using System;
using System.Linq;
using Data;
using Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // SQL Server options only build the model and the script; nothing connects.
            var sqlServer = new DbContextOptionsBuilder<DataContext>()
                .UseSqlServer("Server=localhost;Database=Trading;Trusted_Connection=True;TrustServerCertificate=True")
                .Options;
            using (var context = new DataContext(sqlServer))
            {
                // The script is produced from the model alone, so it lists the tables and indexes
                // that the configurations define.
                Console.WriteLine(context.Database.GenerateCreateScript());
            }

            // The in-memory provider stands in for a running SQL Server.
            var inMemory = new DbContextOptionsBuilder<DataContext>()
                .UseInMemoryDatabase("Example")
                .Options;
            using (var context = new DataContext(inMemory))
            {
                context.Symbols.Add(new Symbol { Title = "EURUSD", ExtendedTitle = "Euro / US Dollar", ToLoad = true });
                context.TradeSimulations.Add(new TradeSimulation
                {
                    DateTimeSent = new DateTime(2026, 1, 5, 9, 30, 0),
                    Symbol = "EURUSD",
                    StrategyName = "Breakout",
                    BuyPrice = 1.0850,
                    SellPrice = 1.0910,
                    PL = 60,
                    Status = "Closed",
                    SimId = "SIM-1",
                    Day = "20260105",
                    Log = "opened at 1.0850; closed at 1.0910"
                });
                // Without this call nothing reaches the store, and the second context would print
                // no rows.
                context.SaveChanges();
            }
            using (var context = new DataContext(inMemory))
            {
                foreach (var symbol in context.Symbols.ToList())
                {
                    Console.WriteLine($"Symbol {symbol.Id}: {symbol.Title} ({symbol.ExtendedTitle})");
                }
                foreach (var simulation in context.TradeSimulations.ToList())
                {
                    // WriteLine(object) prints TradeSimulation.ToString, which the tests expect to
                    // be indented JSON.
                    Console.WriteLine(simulation);
                }
            }
        }
    }
}
