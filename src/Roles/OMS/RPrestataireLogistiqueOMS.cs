using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.OMS;

/// <summary>
/// Rôle prestataire logistique d'OMS
/// </summary>
public class RPrestataireLogistiqueOMS : AbstractOMSRole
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
    public override int Priority => 1;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Prestataire logistique";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#c9c900";

}
