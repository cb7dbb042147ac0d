/*
 * Registers the three phone-number settings with ABP's setting system. Each setting defaults to an
 * empty string, is visible to clients, is inherited and is not encrypted. Each display name and
 * description is a localizable key built by the L helper. Because the settings are inherited, a
 * value that is not set at one level falls back to the next level up, ending at the empty default.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.PouringOrder.Settings;

public class PouringOrderSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        // All three definitions use the same flags and differ only in the setting name and the
        // localization keys. Because isVisibleToClients is true, these values reach client-side
        // configuration.
        context.Add(
            new SettingDefinition(
                PouringOrderSettings.QualityPhoneNumbers,
                defaultValue: string.Empty,
                displayName: L("QualityPhoneNumbersDisplayName"),
                description: L("QualityPhoneNumbersDescription"),
                isVisibleToClients: true,
                isInherited: true,
                isEncrypted: false
            )
        );

        context.Add(
            new SettingDefinition(
                PouringOrderSettings.SecurityUserPhoneNumbers,
                defaultValue: string.Empty,
                displayName: L("SecurityUserPhoneNumbersDisplayName"),
                description: L("SecurityUserPhoneNumbersDescription"),
                isVisibleToClients: true,
                isInherited: true,
                isEncrypted: false
            )
        );

        context.Add(
            new SettingDefinition(
                PouringOrderSettings.BlendPhoneNumbers,
                defaultValue: string.Empty,
                displayName: L("BlendPhoneNumbersDisplayName"),
                description: L("BlendPhoneNumbersDescription"),
                isVisibleToClients: true,
                isInherited: true,
                isEncrypted: false
            )
        );
    }

    /// <summary>
    /// Binds the key to PouringOrderResource. The actual text is resolved from that resource when
    /// the string is localized, not at definition time.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<Localization.PouringOrderResource>(name);
    }
}
