/*
 * Priority 3 ChroNos role that grants AccesChroNos and EditNumeroAffaire, both scoped to
 * ResourceValueIdentity. Its rights equal those of RManagerChroNos, so priority, name and colour
 * are the only differences.
 */
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

public class RPlanificateurChroNos : AbstractChroNosRole
{
    public override int Priority => 3;
    public override string DisplayName => "Planificateur";
    public override string HexaColor => "#25E144";
    protected override Right[] DefaultRights =>
    [
        new AccesChroNos(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
    ];
}
