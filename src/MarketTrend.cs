/*
 * Entity for one timestamped trend reading of a Symbol on a Day, with the time it was loaded.
 * HalfTrend, HTSignal and both arrow values are nullable, so a reading can be saved without them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Data.Entities
{
    public class MarketTrend
    {
        public int Id { get; set; }
        public DateTime LoadTimestamp { get; set; }
        public DateTime Timestamp { get; set; }
        public string Day { get; set; }
        public string Symbol { get; set; }
        public double? HalfTrend { get; set; }
        public int? HTSignal { get; set; }
        public double? ArrowUp { get; set; }
        public double? ArrowDown { get; set; }
    }
}
