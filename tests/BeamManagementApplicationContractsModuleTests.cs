/*
 * xUnit tests that start the beam management application contracts module and check several
 * things: the order its dependency modules load in, its single permission group with one parent
 * permission and three childless children named in English, the sorted names from
 * BeamManagementPermissions.GetAll, and which methods the full and read-only beam service
 * interfaces inherit. Each test builds and disposes its own application.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Permissions;

namespace Zalvotia.Ics.BeamManagement;

public class BeamManagementApplicationContractsModuleTests
{
    [Fact]
    public void Module_starts_after_the_modules_it_depends_on()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementApplicationContractsModule>();
        application.Initialize();

        // Dependencies load before the modules that need them, so localization comes first, the
        // domain shared module follows it, and the module under test is last.
        Assert.Equal(
            ["AbpLocalizationModule", "BeamManagementDomainSharedModule", "AbpDddApplicationContractsModule",
                "AbpAuthorizationModule", "ProjectManagementApplicationContractsModule", "BeamManagementApplicationContractsModule"],
            application.Modules.Select(module => module.Type.Name));
    }

    [Fact]
    public void Started_application_holds_the_permission_tree_with_english_names()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementApplicationContractsModule>();
        application.Initialize();

        var texts = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
        var group = Assert.Single(application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups);
        Assert.Equal("BeamManagement: Beam management", $"{group.Name}: {group.DisplayName.Localize(texts)}");
        var beamInfo = Assert.Single(group.Permissions);
        // Prepending the parent puts it ahead of its children, so the expected list is the parent
        // followed by Create, Update and Delete in the order they are held.
        Assert.Equal(
            ["BeamManagement.BeamInfo: Beam info", "BeamManagement.BeamInfo.Create: Create",
                "BeamManagement.BeamInfo.Update: Update", "BeamManagement.BeamInfo.Delete: Delete"],
            beamInfo.Children.Prepend(beamInfo).Select(permission => $"{permission.Name}: {permission.DisplayName.Localize(texts)}"));
        Assert.All(beamInfo.Children, child => Assert.Empty(child.Children));
    }

    [Fact]
    public void GetAll_lists_every_permission_name_and_the_group()
    {
        // Sorting makes the check independent of the order GetAll returns names in, and ordinal
        // sorting places Delete before Update.
        Assert.Equal(
            ["BeamManagement", "BeamManagement.BeamInfo", "BeamManagement.BeamInfo.Create",
                "BeamManagement.BeamInfo.Delete", "BeamManagement.BeamInfo.Update"],
            BeamManagementPermissions.GetAll().Order());
    }

    [Fact]
    public void Full_beam_service_writes_and_the_super_one_only_reads()
    {
        // For an interface type, GetInterfaces yields its inherited interfaces and GetMethods only
        // their own members, so methods declared directly on the service interface are left out.
        // The names are sorted before joining.
        static string Methods(Type service) =>
            string.Join(" ", service.GetInterfaces().SelectMany(type => type.GetMethods()).Select(method => method.Name).Order());

        Assert.Equal("CreateAsync DeleteAsync GetAsync GetListAsync UpdateAsync", Methods(typeof(IBeamInfoAppService)));
        Assert.Equal("GetAsync GetListAsync", Methods(typeof(ISuperBeamInfoAppService)));
    }
}
