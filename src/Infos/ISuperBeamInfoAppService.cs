/*
 * Read-only beam contract: ABP get and list over the same DTO and filter, plus the same
 * extra-property query, without create, update or delete.
 */
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.BeamManagement.Infos;

public interface ISuperBeamInfoAppService : IReadOnlyAppService<BeamInfoDto, System.Guid, BeamInfoGetListInput>
{
    Task<ListResultDto<BeamInfoExtraPropertieItemDto>> GetExtraPropertieListAsync();
}
