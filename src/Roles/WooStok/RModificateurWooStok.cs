/*
 * WooStok role at priority 2 that holds only AccesWooStok, like the priority 1 consultation role.
 * The two differ only in rank, label and colour.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.WooStok;

public class RModificateurWooStok : AbstractWooStokRole
{
    public override int Priority => 2;
    public override string DisplayName => "Modificateur";
    public override string HexaColor => "#4A864D";
    
    protected override Right[] DefaultRights => [new AccesWooStok(ResourceValueIdentity)];
}
