/*
 * SoPlanning role at priority 5 that carries the ContactRole attribute and ranks above
 * RManagerSoPlanning at 4. Its eight rights are each scoped to ResourceValueIdentity. Besides
 * AccesSoPlanning and EditNumeroAffaire, which the manager also has, it holds the Annuaire access
 * and export, AccesParametragePlanning, both notification rights and EditRoleSoPlanning.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

/// <summary>
/// Role with full modification and consultation rights on all features
/// </summary>
[ContactRole]
public class RAdministrateurSoPlanning : AbstractSoPlanningRole
{
    public override int Priority => 5;
    public override string DisplayName => "Administrateur";
    public override string HexaColor => "#FF0000";
    
    protected override Right[] DefaultRights => [
        new AccesSoPlanning(ResourceValueIdentity),
        new AccesAnnuaire(ResourceValueIdentity),
        new AccesParametragePlanning(ResourceValueIdentity),
        new AddNotification(ResourceValueIdentity),
        new NotifSoplanning(ResourceValueIdentity),
        new EditRoleSoPlanning(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
        new ExportAnnuaire(ResourceValueIdentity),
    ];
}
