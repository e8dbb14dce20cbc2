/*
 * Priority 2 ChroNos role that grants the same lone AccesChroNos right as the priority 1
 * consultation role. Its Details text, display name and colour are what distinguish it from that
 * role.
 */
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

public class RAccesConsultationPlusChroNos : AbstractChroNosRole
{
    public override string Details => "Technicien/Ouvrier";
    public override int Priority => 2;
    public override string DisplayName => "Accès consultation +";
    public override string HexaColor => "#25E144";
    protected override Right[] DefaultRights =>
    [
        new AccesChroNos(ResourceValueIdentity),
    ];
}
