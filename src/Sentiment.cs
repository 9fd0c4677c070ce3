/*
 * Entity storing a Symbol's sentiment figures for one Day over two windows, 1d and 7d. Each window
 * has its own raw, normal, negative and positive decimal values.
 */
namespace Data.Entities
{
    public class Sentiment
    {
        public int Id { get; set; }  
        public string Symbol { get; set; }        
        public string Day { get; set; }
        public decimal Sentiment1d { get; set; }
        public decimal Sentiment1dNormal { get; set; }
        public decimal Negative1d { get; set; }
        public decimal Positive1d { get; set; }

        public decimal Sentiment7d { get; set; }
        public decimal Sentiment7dNormal { get; set; }
        public decimal Negative7d { get; set; }
        public decimal Positive7d { get; set; }
    }
}
