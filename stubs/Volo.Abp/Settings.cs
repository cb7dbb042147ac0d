// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this project calls.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Settings;

public class SettingDefinition
{
    public string Name { get; }

    public string? DefaultValue { get; }

    public LocalizableString? DisplayName { get; }

    public LocalizableString? Description { get; }

    public bool IsVisibleToClients { get; }

    public bool IsInherited { get; }

    public bool IsEncrypted { get; }

    public SettingDefinition(
        string name,
        string? defaultValue = null,
        LocalizableString? displayName = null,
        LocalizableString? description = null,
        bool isVisibleToClients = false,
        bool isInherited = true,
        bool isEncrypted = false)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        Description = description;
        IsVisibleToClients = isVisibleToClients;
        IsInherited = isInherited;
        IsEncrypted = isEncrypted;
    }
}

/// <summary>
/// Only Add here; ABP's context can also look definitions up.
/// </summary>
public interface ISettingDefinitionContext
{
    void Add(SettingDefinition definition);
}

public abstract class SettingDefinitionProvider
{
    public abstract void Define(ISettingDefinitionContext context);
}

/// <summary>
/// What a host hands to each provider: the definitions it adds, by name.
/// </summary>
public class SettingDefinitionContext : ISettingDefinitionContext
{
    public Dictionary<string, SettingDefinition> Settings { get; } = new();

    public void Add(SettingDefinition definition)
    {
        Settings.Add(definition.Name, definition);
    }
}
