/*
 * Checks that PouringOrderSettingDefinitionProvider defines exactly three phone-number settings.
 * Each one needs an empty default and display name and description resources from
 * PouringOrderResource. Each must also be visible to clients, inherited and unencrypted.
 */
using System.Linq;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.PouringOrder.Localization;
using Zalvotia.Ics.PouringOrder.Settings;

namespace Zalvotia.Ics.Tests;

public class PouringOrderSettingDefinitionProviderTests
{
    [Fact]
    public void Defines_the_three_phone_number_settings()
    {
        var context = new SettingDefinitionContext();
        new PouringOrderSettingDefinitionProvider().Define(context);

        // Anonymous objects mirror the shape of SettingDefinition and LocalizableString. For
        // example, key "BlendPhoneNumbers" expects the name "Ics.PouringOrder.BlendPhoneNumbers"
        // and the display name "BlendPhoneNumbersDisplayName".
        var expected = new[] { "QualityPhoneNumbers", "SecurityUserPhoneNumbers", "BlendPhoneNumbers" }.Select(key => new
        {
            Name = "Ics.PouringOrder." + key,
            DefaultValue = string.Empty,
            DisplayName = new { ResourceType = typeof(PouringOrderResource), Name = key + "DisplayName" },
            Description = new { ResourceType = typeof(PouringOrderResource), Name = key + "Description" },
            IsVisibleToClients = true,
            IsInherited = true,
            IsEncrypted = false
        });
        // Strict mode fails on any missing or extra setting or property.
        Assert.Equivalent(expected, context.Settings.Values, strict: true);
    }
}
