// Stand-in for Volo.Abp.ObjectExtending, which is not served: the extra property dictionary and
// the extensible object base that the beam DTOs use.
using System.Collections.Generic;
using Volo.Abp.Data;

namespace Volo.Abp.Data
{
    public class ExtraPropertyDictionary : Dictionary<string, object>;

    public interface IHasExtraProperties
    {
        ExtraPropertyDictionary ExtraProperties { get; }
    }
}

namespace Volo.Abp.ObjectExtending
{
    public class ExtensibleObject : IHasExtraProperties
    {
        public ExtraPropertyDictionary ExtraProperties { get; protected set; } = new();
    }
}
