// Stand-in for ABP packages not served here: called members only; entities kept in memory.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Here a repository is simply a list of entities, unlike ABP, where IRepository is not an
    /// IList.
    /// </summary>
    public interface IRepository<TEntity, TKey> : IList<TEntity>
    {
    }

    public abstract class MemoryRepository<TEntity, TKey> : List<TEntity>, IRepository<TEntity, TKey>, ISingletonDependency
    {
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class PagedAndSortedResultRequestDto
    {
    }
}

namespace Volo.Abp.Application.Services
{
    public abstract class ApplicationService : ITransientDependency
    {
        public static IMapper Mapper { get; set; }
        protected Type LocalizationResource { get; set; }
        protected Type ObjectMapperContext { get; set; }
    }

    public abstract class CrudAppService<TEntity, TGetOutputDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : ApplicationService
    {
        /// <summary>
        /// The repository argument is ignored here, unlike ABP, where the base keeps it for its
        /// CRUD methods.
        /// </summary>
        protected CrudAppService(Domain.Repositories.IRepository<TEntity, TKey> repository)
        {
        }

        protected virtual string GetPolicyName { get; set; }
        protected virtual string GetListPolicyName { get; set; }
        protected virtual string CreatePolicyName { get; set; }
        protected virtual string UpdatePolicyName { get; set; }
        protected virtual string DeletePolicyName { get; set; }

        protected virtual Task<TGetOutputDto> MapToGetOutputDtoAsync(TEntity entity)
        {
            return Task.FromResult(Mapper.Map<TGetOutputDto>(entity));
        }
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule
    {
        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            ApplicationService.Mapper = context.ServiceProvider.GetRequiredService<IMapper>();
            if (context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Validate)
            {
                ApplicationService.Mapper.ConfigurationProvider.AssertConfigurationIsValid();
            }
        }
    }

    public class AbpAutoMapperOptions
    {
        public bool Validate { get; set; }

        public void AddMaps<TModule>(bool validate)
        {
            // Only the validation flag is recorded; ABP's AddMaps also registers the module
            // assembly's mapping profiles.
            Validate |= validate;
        }
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
            return services.AddAutoMapper(typeof(TContext));
        }
    }
}
