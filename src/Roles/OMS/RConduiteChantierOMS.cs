using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.OMS;

/// <summary>
/// Rôle OMS pour la conduite de chantier
/// </summary>
public class RConduiteChantierOMS : AbstractOMSRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesOMS(ResourceValueIdentity),
        ];
    
    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 2;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Conduite chantier";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#4A864D";

}
