/*
 * Holds the setting names of the pouring-order module, each built by appending a dot-separated
 * suffix to the shared group name.
 */
namespace Zalvotia.Ics.PouringOrder.Settings;

public static class PouringOrderSettings
{
    public const string GroupName = "Ics.PouringOrder";

    public const string QualityPhoneNumbers = GroupName + ".QualityPhoneNumbers";

    public const string SecurityUserPhoneNumbers = GroupName + ".SecurityUserPhoneNumbers";

    public const string BlendPhoneNumbers = GroupName + ".BlendPhoneNumbers";
}
