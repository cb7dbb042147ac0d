// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this project calls.
using System;

namespace Volo.Abp.Modularity;

/// <summary>
/// No lifecycle methods, unlike ABP's module class.
/// </summary>
public abstract class AbpModule
{
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}
