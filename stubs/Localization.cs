// Stand-in for Volo.Abp.Localization (not served): resources with JSON texts in the file sets.
using System.Text.Json.Nodes;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class LocalizableString(Type resourceType, string name)
{
    public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);

    public LocalizedString Localize(IStringLocalizerFactory factory) => factory.Create(resourceType)[name];
}

public class AbpLocalizationModule : Modularity.AbpModule;

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = [];
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    /// <summary>
    /// Re-adding a resource type overwrites it here, whereas ABP throws for a duplicate resource.
    /// </summary>
    public LocalizationResource Add<TResource>(string defaultCultureName) => this[typeof(TResource)] = new(defaultCultureName);
}

public class LocalizationResource(string defaultCultureName)
{
    public List<string> JsonFiles { get; } = [];

    public LocalizationResource AddVirtualJson(string path)
    {
        // Only the default culture's file is recorded, whereas ABP reads every culture's JSON in
        // the folder.
        JsonFiles.Add($"{path}/{defaultCultureName}.json");
        return this;
    }
}

[Dependency(ReplaceServices = true)]
public class JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> localization, IOptions<AbpVirtualFileSystemOptions> fileSystem)
    : IStringLocalizerFactory, ISingletonDependency
{
    public IStringLocalizer Create(Type resourceSource)
    {
        // Texts are reread on each call, whereas ABP's factory caches a localizer per resource.
        var texts = new Dictionary<string, string>();
        var paths = localization.Value.Resources.GetValueOrDefault(resourceSource)?.JsonFiles ?? [];
        var files = paths.SelectMany(path => fileSystem.Value.FileSets.Select(fileSet => fileSet.GetFileInfo(path)));
        foreach (var file in files.Where(file => file.Exists))
        {
            using var stream = file.CreateReadStream();
            foreach (var (key, text) in JsonNode.Parse(stream)["texts"].AsObject())
            {
                texts[key] = text.GetValue<string>();
            }
        }

        return new JsonStringLocalizer(texts);
    }

    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();
}

public class JsonStringLocalizer(Dictionary<string, string> texts) : IStringLocalizer
{
    public LocalizedString this[string name] => new(name, texts.GetValueOrDefault(name, name), !texts.ContainsKey(name));

    public LocalizedString this[string name, params object[] arguments] =>
        new(name, string.Format(this[name], arguments), this[name].ResourceNotFound);

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => texts.Keys.Select(key => this[key]);
}
