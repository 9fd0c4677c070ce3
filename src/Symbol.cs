/*
 * Entity describing a symbol: its titles, market, API symbol text, type and calendar, a ToLoad
 * flag and a CheckTradingTimestamp. SymbolConfiguration sets its length limits and unique Title.
 */
using System;

namespace Data.Entities
{
    public class Symbol
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string ExtendedTitle { get; set; }
        public string Market { get; set; }
        public string SymbolForApi { get; set; }
        public string Type { get; set; }
        public bool ToLoad { get; set; }
        public string Calendar { get; set; }
        public DateTime CheckTradingTimestamp { get; set; }
    }
}
