using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Rôle Manager CreSus
/// </summary>
public class RManagerCreSus : AbstractCreSusRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesCreSus(ResourceValueIdentity),
            new AccesShopEmatStock(ResourceValueIdentity),
            new AccesWorkflow(ResourceValueIdentity),
        ];
    
    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 2;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Manager";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#2F75B5";

}
