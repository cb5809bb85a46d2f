/*
 * Application-layer module that depends on the domain, contracts, DDD application and AutoMapper
 * modules. It registers AutoMapper as the object mapper for this module's context and adds this
 * assembly's profiles with configuration validation enabled.
 */
using Volo.Abp.Application;
using Volo.Abp.Modularity;
using Volo.Abp.AutoMapper;
using Microsoft.Extensions.DependencyInjection;

namespace Zalvotia.Iov.RtkAccount;

[DependsOn(
    typeof(RtkAccountDomainModule),
    typeof(RtkAccountApplicationContractsModule),
    typeof(AbpDddApplicationModule),
    typeof(AbpAutoMapperModule)
)]
public class RtkAccountApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<RtkAccountApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            options.AddMaps<RtkAccountApplicationModule>(validate: true);
        });
    }
}
