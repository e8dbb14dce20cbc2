using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Rôle Acheteur Plaque CreSus
/// </summary>
public class RAcheteurPlaqueCreSus : AbstractCreSusRole, IRoleNational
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
    public override int Priority => 6;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Acheteur plaque";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FB9909";

}
