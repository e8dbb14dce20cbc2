using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Rôle Lecteur CreSus
/// </summary>
public class RLecteurCreSus : AbstractCreSusRole, IRoleNational
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesCreSus(ResourceValueIdentity),
            new AccesShopEmatStock(ResourceValueIdentity),
        ];

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 1;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Lecture seule";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#25E144";

}
