#:project ../src/Zalvotia.Ics.BeamManagement.Application.Contracts.csproj

using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.BeamManagement;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using Zalvotia.Ics.BeamManagement.Permissions;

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

static void Print(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name}");
    foreach (var child in permission.Children)
    {
        Print(child, indent + "  ");
    }
}

foreach (var group in application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups)
{
    Console.WriteLine($"Group {group.Name}");
    group.Permissions.ForEach(permission => Print(permission, "  "));
}

Console.WriteLine($"GetAll(): {string.Join(", ", BeamManagementPermissions.GetAll())}");
