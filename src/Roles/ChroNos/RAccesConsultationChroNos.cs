/*
 * Priority 1 ChroNos role, with Details set to "Entreprise Extérieur", that grants only
 * AccesChroNos. RAccesConsultationPlusChroNos grants the same right and differs only in priority,
 * details and colour.
 */
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

public class RAccesConsultationChroNos : AbstractChroNosRole
{
    public override string Details => "Entreprise Extérieur";
    public override int Priority => 1;
    public override string DisplayName => "Accès consultation";
    public override string HexaColor => "#c9c900";

    protected override Right[] DefaultRights =>
    [
        new AccesChroNos(ResourceValueIdentity),
    ];
}
