using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.OMS;

/// <summary>
/// Rôle approvisionneur d'OMS
/// </summary>
public class RApprovisionneurOMS : AbstractOMSRole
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
    public override int Priority => 4;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Approvisionneur";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FFE699";

}
