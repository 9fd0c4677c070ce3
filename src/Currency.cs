/*
 * Entity holding a currency code and its display symbol, each in a varchar(10) non-Unicode column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class Currency
    {
        public int Id { get; set; }
        [Column(TypeName = "varchar(10)")]
        public string CurrencyCode { get; set; }
        [Column(TypeName = "varchar(10)")]
        public string CurrencySymbol { get; set; }
    }
}
