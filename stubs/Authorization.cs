// Stand-in for Volo.Abp.Authorization and Volo.Abp.MultiTenancy.Abstractions, which are not
// served: the authorization module and the permission definition types that the provider calls.
using System.Collections.Generic;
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

    // Runs every registered provider once and holds the groups that they define.
    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public List<PermissionGroupDefinition> Groups { get; } = [];

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }

    public class PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        public string Name => name;
        public LocalizableString DisplayName => displayName;
        public List<PermissionDefinition> Permissions { get; } = [];

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            var permission = new PermissionDefinition(name, displayName);
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition(string name, LocalizableString displayName)
    {
        public string Name => name;
        public LocalizableString DisplayName => displayName;
        public List<PermissionDefinition> Children { get; } = [];

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition(name, displayName);
            Children.Add(child);
            return child;
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    public enum MultiTenancySides { Tenant = 1, Host = 2, Both = 3 }
}
