// Stand-in for Volo.Abp.Authorization and Volo.Abp.MultiTenancy.Abstractions (not served).
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : Modularity.AbpModule;
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public List<PermissionGroupDefinition> Groups { get; } = [];

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers) =>
            providers.ToList().ForEach(provider => provider.Define(this));

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            // A repeated group name is simply appended here, whereas ABP's definition context
            // throws for a duplicate group.
            Groups.Add(new(name, displayName));
            return Groups[^1];
        }
    }

    public record PermissionGroupDefinition(string Name, LocalizableString DisplayName)
    {
        public List<PermissionDefinition> Permissions { get; } = [];

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            Permissions.Add(new(name, displayName));
            return Permissions[^1];
        }
    }

    public record PermissionDefinition(string Name, LocalizableString DisplayName)
    {
        public List<PermissionDefinition> Children { get; } = [];

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            Children.Add(new(name, displayName));
            return Children[^1];
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    /// <summary>
    /// Has no members in this stub, whereas ABP's enum defines Tenant, Host and Both.
    /// </summary>
    public enum MultiTenancySides;
}
