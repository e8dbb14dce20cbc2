/*
 * QHSE role at priority 1 that carries the ContactRole attribute. Beyond AccesQHSE it grants role
 * editing, the two challenge rights, and adding, editing and deleting teams plus
 * DeleteUserTeamQHSE. All eight rights are scoped to the role's ResourceValueIdentity.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.QHSE;

[ContactRole]
public class RGestionnaireQHSE : AbstractQHSERole
{
    public override int Priority => 1;
    public override string DisplayName => "Gestionnaire";
    public override string HexaColor => "#4A864D";
    
    protected override Right[] DefaultRights => [
        new AccesQHSE(ResourceValueIdentity),
        new EditRoleQHSE(ResourceValueIdentity),
        new AllChallengeQHSE(ResourceValueIdentity),
        new EditChallengeQHSE(ResourceValueIdentity),
        new AddTeamQHSE(ResourceValueIdentity),
        new EditTeamQHSE(ResourceValueIdentity),
        new DeleteTeamQHSE(ResourceValueIdentity),
        new DeleteUserTeamQHSE(ResourceValueIdentity),
    ];
}
