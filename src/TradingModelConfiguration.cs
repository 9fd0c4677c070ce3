/*
 * Entity holding a single ForecastTolerance value per row.
 */
namespace Data.Entities
{
    public class TradingModelConfiguration
    {
        public int Id { get; set; }
        public double ForecastTolerance { get; set; }
    }
}
