// Stand-in for Volo.Abp.Ddd.Application.Contracts (not served).
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : Modularity.AbpModule;
}

namespace Volo.Abp.Application.Dtos
{
    public class FullAuditedEntityDto<TKey> { public TKey Id { get; set; } }

    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }
        /// <summary>
        /// Starts at 0 in this stub, whereas ABP's request defaults it to 10.
        /// </summary>
        public int MaxResultCount { get; set; }
        public string Sorting { get; set; }
    }

    public class ListResultDto<T> { public IReadOnlyList<T> Items { get; set; } }

    public class PagedResultDto<T> : ListResultDto<T> { public long TotalCount { get; set; } }
}

namespace Volo.Abp.Application.Services
{
    public interface IReadOnlyAppService<TDto, TKey, TGetListInput>
    {
        Task<TDto> GetAsync(TKey id);
        Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input);
    }

    public interface ICrudAppService<TDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
        : IReadOnlyAppService<TDto, TKey, TGetListInput>
    {
        Task<TDto> CreateAsync(TCreateInput input);
        Task<TDto> UpdateAsync(TKey id, TUpdateInput input);
        Task DeleteAsync(TKey id);
    }
}
