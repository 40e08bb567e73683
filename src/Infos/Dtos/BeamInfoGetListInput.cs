/*
 * Query input for beam lists that adds optional project, unit, part, code, type and state filters
 * to ABP's paging and sorting fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.BeamManagement.Enums;

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

[Serializable]
public class BeamInfoGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? ProjectId { get; set; }
    public Guid? UnitProjectId { get; set; }

    public Guid? PartProjectId { get; set; }

    public string Code { get; set; }

    public string BeamType { get; set; }

    /// <summary>
    /// Nullable, unlike the state on the beam DTOs, so a request can omit it.
    /// </summary>
    public BeamInfoCurrentState? CurrentState { get; set; }
}
