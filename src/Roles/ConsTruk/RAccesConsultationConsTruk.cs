/*
 * Priority 1 ConsTruk role that grants only AccesConsTruk, rebuilt on each DefaultRights read with
 * the current ResourceValueIdentity. RIntervenantConsTruk shares priority 1 but grants nothing.
 */
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public class RAccesConsultationConsTruk : AbstractConsTrukRole
{
    public override int Priority => 1;
    public override string DisplayName => "Accès Consultation";
    public override string HexaColor => "#25E144";
    protected override Right[] DefaultRights =>
    [
        new AccesConsTruk(ResourceValueIdentity),
    ];
}
