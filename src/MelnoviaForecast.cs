/*
 * Entity that holds a Strategy and Type code, a Check flag and a StrategyLevel for each Day,
 * Symbol and integer Timeslot.
 */
namespace Data.Entities
{
    public class MelnoviaForecast
    {
        public int Id { get; set; }
        public string Day { get; set; }
        public string Symbol { get; set; }
        public int Timeslot { get; set; }
        public int Strategy { get; set; }
        public int Type { get; set; }
        public bool Check { get; set; }
        public double StrategyLevel { get; set; }
    }
}
