/*
 * Entity recording a Symbol with an integer Type, a Time and an Order value.
 */
using System;

namespace Data.Entities
{
    public class Job
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public int Type { get; set; }
        public DateTime Time { get; set; }
        public int Order { get; set; }
    }
}
