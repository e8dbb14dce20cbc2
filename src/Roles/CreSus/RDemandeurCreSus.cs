using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Rôle Demandeur CreSus
/// </summary>
public class RDemandeurCreSus : AbstractCreSusRole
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
    public override int Priority => 1;

    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Demandeur";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#4A864D";

}
