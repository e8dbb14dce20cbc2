/*
 * Default QHSE role at priority 0 that grants only QHSE access. That right is bound to the role's
 * ResourceValueIdentity when Rights is first read.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.QHSE;

public class RConsultationQHSE : AbstractQHSERole
{
    public override bool Default => true;
    public override int Priority => 0;
    public override string DisplayName => "Consultation";
    public override string HexaColor => "#6c757d";
    
    protected override Right[] DefaultRights => [new AccesQHSE(ResourceValueIdentity)];
}
