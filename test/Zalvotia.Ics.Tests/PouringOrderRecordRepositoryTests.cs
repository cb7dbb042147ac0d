/*
 * Round-trips PouringOrderRecord and UpdateBlendState through an in-memory SQLite database that
 * one open connection holds. Each test builds its own class instance, connection and empty schema.
 * Every check reads through a new context, so values come from the database and not from a change
 * tracker.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Records;
using Zalvotia.Ics.Sale.EntityFrameworkCore;

namespace Zalvotia.Ics.Tests;

public class PouringOrderRecordRepositoryTests : IDisposable
{
    /// <summary>
    /// The in-memory database belongs to this connection and vanishes when Dispose closes it.
    /// </summary>
    private readonly SqliteConnection _connection = new("Data Source=:memory:");

    public PouringOrderRecordRepositoryTests()
    {
        // The connection is opened before any context uses it, so EF Core leaves it open between
        // contexts and the created schema survives.
        _connection.Open();
        using var context = NewContext();
        context.Database.EnsureCreated();
    }

    public void Dispose()
    {
        _connection.Dispose();
    }

    private SaleDbContext NewContext()
    {
        return new SaleDbContext(new DbContextOptionsBuilder<SaleDbContext>().UseSqlite(_connection).Options);
    }

    /// <summary>
    /// Every constructor argument, nullable ones included, gets a non-null value, so the round trip
    /// covers every mapped column. The record is saved in a short-lived context and returned after
    /// that context is disposed.
    /// </summary>
    private PouringOrderRecord Store(string code)
    {
        var record = new PouringOrderRecord(
            Guid.NewGuid(), Guid.NewGuid(), "3#楼浇筑", code, new DateTime(2026, 12, 11, 8, 30, 0),
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "3F", "C30", "P-30", 12.5,
            PouringOrderCheckState.Passed, "remark", PouringOrderCheckState.Passed, Guid.NewGuid(), new DateTime(2026, 12, 10),
            "quality ok", PouringOrderCheckState.Rejected, Guid.NewGuid(), new DateTime(2026, 12, 9), "security no",
            PouringOrderRecordBlendState.Pending, "王工", "KZ-1", "柱", 3, "U-0001", "400x400", 1.5f, "4", "C35", "方柱");
        using var context = NewContext();
        context.PouringOrderRecords.Add(record);
        context.SaveChanges();
        return record;
    }

    [Fact]
    public async Task Stored_record_reads_back_whole()
    {
        var stored = Store("PO-1");

        using var context = NewContext();
        // Strict equivalence compares every public property of the stored and reloaded records.
        Assert.Equivalent(stored, await context.PouringOrderRecords.FindAsync(stored.Id), strict: true);
    }

    [Fact]
    public async Task UpdateBlendState_saves_the_given_record_only_and_throws_for_an_unknown_id()
    {
        var updated = Store("PO-1");
        var other = Store("PO-2");
        // The repository's own context is separate from the verifying context opened below, which
        // has to load from the database.
        var repository = new EfCorePouringOrderRecordRepository(NewContext());

        var returned = await repository.UpdateBlendState(updated.Id, PouringOrderRecordBlendState.Accepted);

        Assert.Equal((updated.Id, PouringOrderRecordBlendState.Accepted), (returned.Id, returned.BlendState));
        using var context = NewContext();
        Assert.Equal(PouringOrderRecordBlendState.Accepted, (await context.PouringOrderRecords.FindAsync(updated.Id))!.BlendState);
        // The second record must still be Pending after the first is updated.
        Assert.Equal(PouringOrderRecordBlendState.Pending, (await context.PouringOrderRecords.FindAsync(other.Id))!.BlendState);
        await Assert.ThrowsAsync<KeyNotFoundException>(
            () => repository.UpdateBlendState(Guid.NewGuid(), PouringOrderRecordBlendState.Finished));
        // The failed call for an unknown id leaves exactly the two stored rows.
        Assert.Equal(2, await context.PouringOrderRecords.CountAsync());
    }
}
