#:project ../src/Zalvotia.Ics.BeamManagement.Application.Contracts.csproj

using Volo.Abp;
using Zalvotia.Ics.BeamManagement;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;

using var application = AbpApplicationFactory.Create<BeamManagementApplicationContractsModule>();
application.Initialize();

Console.WriteLine("Modules, in load order:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.Name}");
}

var beam = new CreateBeamInfoDto { Code = "B-01", CurrentState = BeamInfoCurrentState.NotStarted };
beam.ExtraProperties["Span"] = 12.5;
Console.WriteLine($"New beam {beam.Code}: {beam.CurrentState}, Span {beam.ExtraProperties["Span"]}");
