// Stand-in for the project management module's application contracts, this product's other
// module, which no registry serves: only the module class that beam management depends on.
namespace Zalvotia.Ics.ProjectManagement;

public class ProjectManagementApplicationContractsModule : Volo.Abp.Modularity.AbpModule;
