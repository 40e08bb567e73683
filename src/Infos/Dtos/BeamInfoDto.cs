/*
 * Serializable output shape of one beam, with a Guid key and audit fields inherited from ABP,
 * three levels of project ids each paired with a display name, and an ExtraProperties bag through
 * IHasExtraProperties for fields not declared here.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Data;
using Zalvotia.Ics.BeamManagement.Enums;

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

[Serializable]
public class BeamInfoDto : FullAuditedEntityDto<Guid>, IHasExtraProperties
{
    public Guid ProjectId { get; set; }

    public string ProjectName { get; set; }

    public Guid UnitProjectId { get; set; }

    public string UnitProjectName { get; set; }

    public Guid PartProjectId { get; set; }

    public string PartProjectName { get; set; }

    public string Code { get; set; }

    public string BeamType { get; set; }

    public DateTime? PlanTime { get; set; }

    public BeamInfoCurrentState CurrentState { get; set; }

    public ExtraPropertyDictionary ExtraProperties { get; set; }
}
