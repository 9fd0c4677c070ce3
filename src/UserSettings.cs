/*
 * Entity holding a Username besides its Id, stored as varchar(255) and limited to 255 characters
 * by validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class UserSettings
    {        
        public int Id { get; set; }
        [StringLength(255)]
        [Column(TypeName = "varchar(255)")]
        public string Username { get; set; }
    }
}
