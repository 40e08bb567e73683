using System;
using System.Linq;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Xunit;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.ProjectManagement;

namespace Zalvotia.Ics.BeamManagement;

public class BeamManagementApplicationContractsModuleTests
{
    [Fact]
    public void Module_starts_after_the_modules_it_depends_on()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementApplicationContractsModule>();
        application.Initialize();

        var order = application.Modules.Select(module => module.Type).ToList();
        var self = order.IndexOf(typeof(BeamManagementApplicationContractsModule));
        Type[] dependencies = [typeof(BeamManagementDomainSharedModule), typeof(AbpDddApplicationContractsModule),
            typeof(AbpAuthorizationModule), typeof(ProjectManagementApplicationContractsModule)];
        Assert.All(dependencies, dependency => Assert.InRange(order.IndexOf(dependency), 0, self - 1));
    }

    [Fact]
    public void Full_beam_service_writes_and_the_super_one_only_reads()
    {
        static string[] Methods(Type service) => service.GetInterfaces().Append(service)
            .SelectMany(type => type.GetMethods()).Select(method => method.Name).Order().ToArray();

        Assert.Equal(["CreateAsync", "DeleteAsync", "GetAsync", "GetExtraPropertieListAsync", "GetListAsync", "UpdateAsync"],
            Methods(typeof(IBeamInfoAppService)));
        Assert.Equal(["GetAsync", "GetExtraPropertieListAsync", "GetListAsync"], Methods(typeof(ISuperBeamInfoAppService)));
    }
}
