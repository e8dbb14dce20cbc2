/*
 * Priority 4 ChroNos role that grants AccesChroNos and EditNumeroAffaire, the latter reached
 * through using static CommunsRights. RPlanificateurChroNos grants the identical pair at priority
 * 3.
 */
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;
namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

public class RManagerChroNos : AbstractChroNosRole
{
    public override int Priority => 4;
    public override string DisplayName => "Manager";
    public override string HexaColor => "#2F75B5";
    protected override Right[] DefaultRights =>
    [
        new AccesChroNos(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
    ];
}
