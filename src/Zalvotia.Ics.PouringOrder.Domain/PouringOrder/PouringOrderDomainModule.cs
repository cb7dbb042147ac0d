/*
 * Declares the domain module, so that ABP loads the DDD domain module and the shared module before
 * this one.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.PouringOrder;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(PouringOrderDomainSharedModule)
)]
public class PouringOrderDomainModule : AbpModule
{
}
