using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Rôle Administrateur CreSus
/// </summary>
[ContactRole]
public class RAdministrateurCreSusCreSus : AbstractCreSusRole, IRoleNational
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesCreSus(ResourceValueIdentity),
            new AccesAnnuaire(ResourceValueIdentity),
            new AddNotification(ResourceValueIdentity),
            new NotifCreSus(ResourceValueIdentity),
            new EditRoleCreSus(ResourceValueIdentity),
            new ExportAnnuaire(ResourceValueIdentity),
            new AccesShopEmatStock(ResourceValueIdentity),
            new AccesWorkflow(ResourceValueIdentity),
        ];

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 7;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Administrateur CreSus";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF0000";

}
