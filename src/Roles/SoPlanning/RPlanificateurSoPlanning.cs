/*
 * SoPlanning role at priority 3, between the consultation roles and RManagerSoPlanning. Its
 * rights, AccesSoPlanning and EditNumeroAffaire, match the manager's, and its colour matches the
 * priority 2 consultation variant.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

public class RPlanificateurSoPlanning : AbstractSoPlanningRole
{
    public override int Priority => 3;
    public override string DisplayName => "Planificateur";
    public override string HexaColor => "#25E144";
    
    protected override Right[] DefaultRights => [
        new AccesSoPlanning(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity), 
    ];
}
