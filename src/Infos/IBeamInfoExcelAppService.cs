/*
 * Imports an Excel buffer, xlsx or not, under one part project id and returns a string.
 */
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.BeamManagement.Infos;

public interface IBeamInfoExcelAppService
{
    Task<string> ImportAsync(byte[] excelBuffer, bool isXlsx, Guid partProjectId);
}
