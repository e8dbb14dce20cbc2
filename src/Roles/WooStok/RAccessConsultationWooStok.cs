/*
 * WooStok role at priority 1, one step above the no-access default. It grants only AccesWooStok,
 * scoped to the role's ResourceValueIdentity.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.WooStok;

public class RAccessConsultationWooStok : AbstractWooStokRole
{
    public override int Priority => 1;
    public override string DisplayName => "Accès consultation";
    public override string HexaColor => "#25E144";
    
    protected override Right[] DefaultRights => [new AccesWooStok(ResourceValueIdentity)];
}
