// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this project calls.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
