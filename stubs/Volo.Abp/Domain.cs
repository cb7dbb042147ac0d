// Stand-in for the ABP Framework (Volo.Abp), which no registry here serves: only what this project calls.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
