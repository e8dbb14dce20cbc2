using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Rôle Administrateur d'Agence CreSus
/// </summary>
public class RAdministrateurAgenceCreSus : AbstractCreSusRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesCreSus(ResourceValueIdentity),
            new AccesAnnuaire(ResourceValueIdentity),
            new EditRoleCreSus(ResourceValueIdentity),
            new ExportAnnuaire(ResourceValueIdentity),
            new AccesShopEmatStock(ResourceValueIdentity),
            new AccesWorkflow(ResourceValueIdentity),
        ];
    
    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 4;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Adminstrateur agence";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF33CC";
}
