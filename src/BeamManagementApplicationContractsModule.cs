/*
 * An empty ABP module whose DependsOn attributes make the framework initialize the shared domain,
 * DDD application contracts, authorization and project management contract modules first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.BeamManagement;

[DependsOn(
    typeof(BeamManagementDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
)]
[DependsOn(typeof(Zalvotia.Ics.ProjectManagement.ProjectManagementApplicationContractsModule))]
public class BeamManagementApplicationContractsModule : AbpModule
{

}
