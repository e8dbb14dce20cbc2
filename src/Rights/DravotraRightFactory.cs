namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Classe statique pour instancier des droits de manière générique
/// </summary>
public static class DravotraRightFactory<T> where T : AbstractDravotraRight, new()

{
    /// <summary>
    /// Créé une instance du droit <typeparamref name="T"/>
    /// </summary>
    public static AbstractDravotraRight Instantiate() => new T();

    /// <summary>
    /// Créé une instance du droit <typeparamref name="T"/>
    /// </summary>
    public static AbstractDravotraRight InstantiateWithIdentityValue(string sourceValueIdentity) => new T() { ResourceValue = sourceValueIdentity };


}

/// <summary>
/// Classe statique pour instancier des droits en fonction du Fullname
/// </summary>
public static class DravotraRightFactory
{
    /// <summary>
    /// Builds a right from its full type name and identity value. Types are searched only in this
    /// assembly.
    /// </summary>
    public static AbstractDravotraRight MakeRight(string RightFullName, string RightIdentityValue)
    {
        // Nested rights need the '+' form, for example
        // "Dravotra.Utilisateurs.Models.Rights.CommunsRights+ReadUser". An unknown name yields
        // null, and the next call then throws.
        var t = typeof(AbstractDravotraRight).Assembly.GetType(RightFullName);
        // Any exception raised inside the factory method reaches the caller wrapped in
        // TargetInvocationException.
        return (AbstractDravotraRight)typeof(DravotraRightFactory<>)
            .MakeGenericType(t)
            .GetMethod("InstantiateWithIdentityValue", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
            .Invoke(null, [RightIdentityValue]);
    }

    /// <summary>
    /// Donne le nom du droit et la valeur déterminant le droit (Agence, Collaborateur...)
    /// </summary>
    public static (string, string) GetTypeAndIdentityValue(AbstractDravotraRight Right) => (Right.IdentityName, Right.ResourceValueIdentity);


}
