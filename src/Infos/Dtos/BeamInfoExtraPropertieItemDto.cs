/*
 * Serializable item of three strings, returned in lists by the beam services' extra-property
 * queries.
 */
using System;

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

[Serializable]
public class BeamInfoExtraPropertieItemDto
{
    public string Title { get; set; }

    public string Field { get; set; }

    public string DataType { get; set; }
}
