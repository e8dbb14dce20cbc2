/*
 * SoPlanning role at priority 4 that grants AccesSoPlanning and EditNumeroAffaire. These are the
 * same two rights as RPlanificateurSoPlanning at priority 3, so the two differ only in ranking,
 * label and colour.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

public class RManagerSoPlanning : AbstractSoPlanningRole
{
    public override int Priority => 4;
    public override string DisplayName => "Manager";
    public override string HexaColor => "#2F75B5";
    
    protected override Right[] DefaultRights => [
        new AccesSoPlanning(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity), 
    ];
}
