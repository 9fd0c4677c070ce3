/*
 * Entity linking an application Username to one broker's name, login username and password, API
 * key, and a SimulationFlag switch. Every text column is non-Unicode varchar capped at 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class BrokerUserSettings
    {
        public int Id { get; set; }                
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string Username { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string BrokerName { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string BrokerUsername { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string BrokerPassword { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string BrokerApiKey { get; set; }
        /// <summary>
        /// Non-nullable, so a row saved without setting it stores false.
        /// </summary>
        public bool SimulationFlag { get; set; }

    }
}
