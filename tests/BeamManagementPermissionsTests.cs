using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace Zalvotia.Ics.BeamManagement.Permissions;

public class BeamManagementPermissionsTests
{
    [Fact]
    public void Started_application_holds_the_permission_tree()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementApplicationContractsModule>();
        application.Initialize();

        var group = Assert.Single(application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups);
        Assert.Equal("BeamManagement", group.Name);
        var beamInfo = Assert.Single(group.Permissions);
        Assert.Equal("BeamManagement.BeamInfo", beamInfo.Name);
        Assert.Equal(["BeamManagement.BeamInfo.Create", "BeamManagement.BeamInfo.Update", "BeamManagement.BeamInfo.Delete"],
            beamInfo.Children.Select(child => child.Name));
        Assert.All(beamInfo.Children, child => Assert.Empty(child.Children));
    }

    [Fact]
    public void GetAll_lists_every_permission_name_and_the_group()
    {
        Assert.Equal(
            ["BeamManagement", "BeamManagement.BeamInfo", "BeamManagement.BeamInfo.Create",
                "BeamManagement.BeamInfo.Delete", "BeamManagement.BeamInfo.Update"],
            BeamManagementPermissions.GetAll().Order());
    }
}
