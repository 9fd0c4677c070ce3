/*
 * Entity storing Slippage, StopLoss and StrategyType values for a Symbol.
 */
namespace Data.Entities
{
    public class TradingModelParameters
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public double Slippage { get; set; }
        public double StopLoss { get; set; }
        public int StrategyType { get; set; }
    }
}
