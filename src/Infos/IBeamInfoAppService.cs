/*
 * Beam CRUD contract from ABP's ICrudAppService, keyed by Guid and using the beam list, create and
 * update DTOs, plus a query returning extra-property items.
 */
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.BeamManagement.Infos;

public interface IBeamInfoAppService : ICrudAppService<BeamInfoDto, System.Guid, BeamInfoGetListInput, CreateBeamInfoDto, UpdateBeamInfoDto>
{
    Task<ListResultDto<BeamInfoExtraPropertieItemDto>> GetExtraPropertieListAsync();
}
