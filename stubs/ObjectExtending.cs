// Stand-in for Volo.Abp.ObjectExtending (not served).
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
    /// <summary>
    /// Lacks the IValidatableObject support of ABP's ExtensibleObject.
    /// </summary>
    public class ExtensibleObject : IHasExtraProperties
    {
        public ExtraPropertyDictionary ExtraProperties { get; protected set; } = new();
    }
}
