/*
 * Changes one pouring order record's blend state through the given SaleDbContext. It finds the
 * record by id, sets the state, saves, and returns the entity the context tracks.
 */
using Zalvotia.Ics.PouringOrder.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Sale.EntityFrameworkCore;

namespace Zalvotia.Ics.PouringOrder.Records;

public class EfCorePouringOrderRecordRepository : IPouringOrderRecordRepository
{
    private readonly SaleDbContext _dbContext;

    public EfCorePouringOrderRecordRepository(SaleDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<PouringOrderRecord> UpdateBlendState(Guid id, PouringOrderRecordBlendState blendState)
    {
        // FindAsync checks the change tracker before querying. An unknown id throws
        // KeyNotFoundException instead of yielding null.
        var record = await _dbContext.PouringOrderRecords.FindAsync(id)
            ?? throw new KeyNotFoundException($"No pouring order record {id}.");
        record.BlendState = blendState;
        // This saves every pending change in the shared context, not only this record.
        await _dbContext.SaveChangesAsync();
        return record;
    }
}
