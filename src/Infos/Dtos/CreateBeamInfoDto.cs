/*
 * Create input that adds the three project ids to the editable fields inherited from
 * UpdateBeamInfoDto.
 */
using System;

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

[Serializable]
public class CreateBeamInfoDto : UpdateBeamInfoDto
{
    public Guid ProjectId { get; set; }

    public Guid UnitProjectId { get; set; }

    public Guid PartProjectId { get; set; }
}
