/*
 * Base class for this module's application services, pointing localization at RtkAccountResource
 * and object mapping at the application module's mapper context.
 */
using Zalvotia.Iov.RtkAccount.Localization;
using Volo.Abp.Application.Services;

namespace Zalvotia.Iov.RtkAccount;

/* Inherit your application services from this class.
 */
public abstract class RtkAccountAppService : ApplicationService
{
    protected RtkAccountAppService()
    {
        LocalizationResource = typeof(RtkAccountResource);
        ObjectMapperContext = typeof(RtkAccountApplicationModule);
    }
}
