/*
 * Declares the repository for pouring-order records, which adds one operation to the generic ABP
 * repository: setting a record's blend-station state by id.
 */
using Zalvotia.Ics.PouringOrder.Enums;
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.PouringOrder.Records;

public interface IPouringOrderRecordRepository : IRepository<PouringOrderRecord, Guid>
{
    /// <summary>
    /// 更新浇筑记录的搅拌站状态
    /// </summary>
    Task<PouringOrderRecord> UpdateBlendState(Guid id, PouringOrderRecordBlendState blendState);
}
