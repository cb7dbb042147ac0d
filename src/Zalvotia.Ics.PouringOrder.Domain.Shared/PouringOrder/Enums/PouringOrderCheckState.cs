namespace Zalvotia.Ics.PouringOrder.Enums;

/// <summary>
/// 审核状态
/// </summary>
public enum PouringOrderCheckState
{
    /// <summary>
    /// 待审核
    /// </summary>
    Pending = 0,
    /// <summary>
    /// 通过
    /// </summary>
    Passed = 1,
    /// <summary>
    /// 驳回
    /// </summary>
    Rejected = 2
}
