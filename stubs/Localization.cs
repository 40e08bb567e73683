// Stand-in for Volo.Abp.Localization, which is not served: the localizable string that names a
// text by resource and key.
using System;

namespace Volo.Abp.Localization;

public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType => resourceType;
    public string Name => name;

    public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);
}
