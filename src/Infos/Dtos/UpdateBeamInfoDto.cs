/*
 * Editable beam fields; ExtensibleObject lets extra properties travel with the request, and the
 * create input inherits these fields.
 */
using System;
using Volo.Abp.ObjectExtending;
using Zalvotia.Ics.BeamManagement.Enums;

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

[Serializable]
public class UpdateBeamInfoDto : ExtensibleObject
{
    public string Code { get; set; }

    public string BeamType { get; set; }

    public DateTime? PlanTime { get; set; }

    public BeamInfoCurrentState CurrentState { get; set; }
}
