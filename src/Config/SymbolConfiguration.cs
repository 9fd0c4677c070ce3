/*
 * EF Core mapping for Symbol that caps Title at 10 and ExtendedTitle at 100 characters and makes
 * Title unique, so a duplicate Title fails on save.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Data.Entities.Config
{
    public class SymbolConfiguration : IEntityTypeConfiguration<Symbol>
    {
        public void Configure(EntityTypeBuilder<Symbol> builder)
        {
            builder.Property(s => s.Title).HasMaxLength(10);
            builder.HasIndex(s => s.Title).IsUnique();
            builder.Property(s => s.ExtendedTitle).HasMaxLength(100);
        }
    }
}
