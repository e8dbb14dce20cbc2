/*
 * SoPlanning role at priority 1 whose Details text marks it for external companies. It grants only
 * AccesSoPlanning, the same right as the priority 2 consultation variant, so the two differ only
 * in ranking, label and colour.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

public class RAccesConsultationSoPlanning : AbstractSoPlanningRole
{
    public override string Details => "Entreprise Extérieur";
    public override int Priority => 1;
    public override string DisplayName => "Accès consultation";
    public override string HexaColor => "#c9c900";
    
    protected override Right[] DefaultRights => [
        new AccesSoPlanning(ResourceValueIdentity)
    ];
}
