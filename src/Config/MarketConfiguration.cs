/*
 * EF Core mapping for Market that indexes Symbol and makes the database reject two rows with the
 * same Symbol and Timestamp.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Data.Entities.Config
{
    public class MarketConfiguration : IEntityTypeConfiguration<Market>
    {
        public void Configure(EntityTypeBuilder<Market> builder)
        {
            builder.HasIndex(m => m.Symbol);
            builder.HasIndex(m => new { m.Symbol, m.Timestamp }).IsUnique();
        }
    }
}
