using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.OMS;

/// <summary>
/// Rôle OMS pour le pilote national
/// </summary>
[ContactRole]
public class RPiloteNationalOMS : AbstractOMSRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesOMS(ResourceValueIdentity),
            new AccesAnnuaire(ResourceValueIdentity),
            new AddNotification(ResourceValueIdentity),
            new NotifOms(ResourceValueIdentity),
            new EditRoleOms(ResourceValueIdentity),
            new ExportAnnuaire(ResourceValueIdentity),
        ];
    
    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 6;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Pilote national";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF33CC";

}
