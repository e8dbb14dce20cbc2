using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.OMS;

/// <summary>
/// Rôle OMS pour le manager de tableaux de bords
/// </summary>
public class RManagerTdBOMS : AbstractOMSRole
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
    public override int Priority => 3;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Manager TdB";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#2F75B5";

}
