// Stand-in for this product's project management contracts module (not served).
namespace Zalvotia.Ics.ProjectManagement;

public class ProjectManagementApplicationContractsModule : Volo.Abp.Modularity.AbpModule;
