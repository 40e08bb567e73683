/*
 * Registers the module's embedded files as a virtual file set and adds the BeamManagementResource
 * localization resource with English as its default culture, whose texts are read from JSON under
 * /Localization/BeamManagement.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.BeamManagement.Localization;

namespace Zalvotia.Ics.BeamManagement;

[DependsOn(typeof(AbpLocalizationModule))]
public class BeamManagementDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<BeamManagementDomainSharedModule>());
        Configure<AbpLocalizationOptions>(options =>
            options.Resources.Add<BeamManagementResource>("en").AddVirtualJson("/Localization/BeamManagement"));
    }
}
