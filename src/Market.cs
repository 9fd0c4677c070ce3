using System;

namespace Data.Entities
{
    /// <summary>
    /// Market row per symbol and timestamp; its indexes are set in MarketConfiguration.
    /// </summary>
    public class Market
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
