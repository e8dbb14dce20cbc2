/*
 * Default SoPlanning role at priority 0 with an empty DefaultRights array, so it grants nothing
 * until Rights is set.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

public class RPasAccesSoPlanning : AbstractSoPlanningRole
{
    public override bool Default => true;
    
    public override int Priority => 0;
    public override string DisplayName => "Pas d'accès";
    public override string HexaColor => "#6c757d";
    
    protected override Right[] DefaultRights => [];
}
