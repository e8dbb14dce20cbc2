using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Rights scoped to Agence. ResourceValue holds the identity value and stays null when none is
/// given.
/// </summary>
public abstract class AbstractDravotraRight : RightOn<Agence>
{
    public AbstractDravotraRight(string identityValue = null) => ResourceValue = identityValue;

    /// <summary>
    /// Closes DravotraRightFactory&lt;&gt; over the runtime type, so new T() builds the concrete
    /// subclass. The type needs a public parameterless constructor, or MakeGenericType throws.
    /// </summary>
    public override IHumbabaAuthorize Instantiate()
    {
        return (IHumbabaAuthorize)typeof(DravotraRightFactory<>)
            .MakeGenericType(GetType())
            .GetMethod("Instantiate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
            .Invoke(null, null);
    }

    /// <summary>
    /// Same as above, but it also sets ResourceValue to sourceValueIdentity on the new instance.
    /// </summary>
    public override IHumbabaAuthorize Instantiate(string sourceValueIdentity)
    {
        return (IHumbabaAuthorize)typeof(DravotraRightFactory<>)
            .MakeGenericType(GetType())
            .GetMethod("InstantiateWithIdentityValue", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
            .Invoke(null, [sourceValueIdentity]);
    }


}
