namespace Zalvotia.Ics.PouringOrder.Enums;

/// <summary>
/// 搅拌站状态
/// </summary>
public enum PouringOrderRecordBlendState
{
    /// <summary>
    /// 待接单
    /// </summary>
    Pending = 0,
    /// <summary>
    /// 已接单
    /// </summary>
    Accepted = 1,
    /// <summary>
    /// 已完成
    /// </summary>
    Finished = 2
}
