/*
 * Starts the beam management application contracts module as a standalone ABP application and
 * prints the modules it loaded, a sample create DTO, every permission group and permission with
 * its localized display name, and the flat name list from GetAll. Services are resolved from the
 * provider only after Initialize has run.
 */
#:project ../src/Zalvotia.Ics.BeamManagement.Application.Contracts.csproj

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.BeamManagement;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using Zalvotia.Ics.BeamManagement.Permissions;

using var application = AbpApplicationFactory.Create<BeamManagementApplicationContractsModule>();
application.Initialize();
Console.WriteLine($"Modules: {string.Join(", ", application.Modules.Select(module => module.Type.Name))}");

var beam = new CreateBeamInfoDto { Code = "B-01", CurrentState = BeamInfoCurrentState.InProgress };
Console.WriteLine($"Beam {beam.Code}: {beam.CurrentState}");

var texts = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
void Print(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(texts)}");
    // Each level of nesting adds two spaces, so a child of a top-level permission prints four
    // spaces in.
    permission.Children.ForEach(child => Print(child, indent + "  "));
}

foreach (var group in application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups)
{
    Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(texts)}");
    group.Permissions.ForEach(permission => Print(permission, "  "));
}

Console.WriteLine($"GetAll(): {string.Join(", ", BeamManagementPermissions.GetAll())}");
