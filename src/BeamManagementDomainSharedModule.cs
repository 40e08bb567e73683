using Volo.Abp.Modularity;

namespace Zalvotia.Ics.BeamManagement;

public class BeamManagementDomainSharedModule : AbpModule
{

}
