/*
 * EF Core context that exposes pouring order records and maps them to a table. The table takes its
 * name and schema from PouringOrderDbProperties: the prefix followed by "PouringOrderRecords". The
 * example and tests configure it with SQLite.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.PouringOrder;
using Zalvotia.Ics.PouringOrder.Records;

namespace Zalvotia.Ics.Sale.EntityFrameworkCore;

public class SaleDbContext : DbContext
{
    public DbSet<PouringOrderRecord> PouringOrderRecords => Set<PouringOrderRecord>();

    public SaleDbContext(DbContextOptions<SaleDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<PouringOrderRecord>()
            .ToTable(PouringOrderDbProperties.DbTablePrefix + "PouringOrderRecords", PouringOrderDbProperties.DbSchema);
    }
}
