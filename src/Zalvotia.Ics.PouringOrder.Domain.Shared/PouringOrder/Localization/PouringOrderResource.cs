namespace Zalvotia.Ics.PouringOrder.Localization;

/// <summary>
/// 浇筑单模块的本地化资源
/// </summary>
public class PouringOrderResource
{
}
