/*
 * Entity for a named strategy on a Day and Symbol, with integer info, value and type codes, a
 * Check flag, and ValidUntil kept as text.
 */
namespace Data.Entities
{
    public class Strategy
    {
        public int Id { get; set; }
        public string Day { get; set; }
        public string Symbol { get; set; }
        public string StrategyName { get; set; }
        public int StrategyInfo { get; set; }
        public int StrategyValue { get; set; }
        public int Type { get; set; }
        public bool Check { get; set; }
        public string ValidUntil { get; set; }
    }
}
