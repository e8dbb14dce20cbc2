using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.LoGik;

/// <summary>
/// Rôle Administrateur LoGik
/// </summary>
[ContactRole]
public class RAdministrateurLoGik : AbstractLoGikRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesLoGik(ResourceValueIdentity),
            new AccesAnnuaire(ResourceValueIdentity),
            new AddNotification(ResourceValueIdentity),
            new NotifLogik(ResourceValueIdentity),
            new EditRoleLogik(ResourceValueIdentity),
            new ExportAnnuaire(ResourceValueIdentity),
        ];

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 2;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Administrateur";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF0000";
}
