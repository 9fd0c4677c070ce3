/*
 * View model carrying MaxHigh and MinLow with their timeslots, a tolerance for each, and a
 * StopLoss value. It has no Id property.
 */
namespace Data.Entities.ViewModel
{
    public class TradingInfoViewModel
    {
        public double MaxHigh { get; set; }
        public int HighTimeslot { get; set; }
        public double MinLow { get; set; }
        public int LowTimeslot { get; set; }
        public double HighTolerance { get; set; }
        public double LowTolerance { get; set; }
        public double StopLoss { get; set; }
    }
}
