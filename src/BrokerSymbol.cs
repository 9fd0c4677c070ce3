/*
 * Entity that pairs a symbol Title with a broker name, the symbol text to send to an API, and a
 * description, each kept as a bounded non-Unicode varchar column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class BrokerSymbol
    {
        public int Id { get; set; }
        [StringLength(10)]
        [Column(TypeName = "varchar(10)")]
        public string Title { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string BrokerName { get; set; }
        /// <summary>
        /// Capped at ten characters, like Title.
        /// </summary>
        [StringLength(10)]
        [Column(TypeName = "varchar(10)")]
        public string SymbolForApi { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string Description { get; set; }
    }
}
