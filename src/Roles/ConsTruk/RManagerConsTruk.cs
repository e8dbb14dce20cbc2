/*
 * Priority 3 ConsTruk role that grants AccesConsTruk and EditNumeroAffaire, both scoped to
 * ResourceValueIdentity. RSuperviseurConsTruk grants the same pair at priority 4, so only
 * priority, details, name and colour distinguish the two roles.
 */
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public class RManagerConsTruk : AbstractConsTrukRole
{
    public override string Details => "CA/CDP créer des matrices pour son service";
    public override int Priority => 3;
    public override string DisplayName => "Manager";
    public override string HexaColor => "#2F75B5";

    protected override Right[] DefaultRights =>
    [
        new AccesConsTruk(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
    ];
}
