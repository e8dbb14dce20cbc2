/*
 * SoPlanning role at priority 2 whose Details text marks it for technician or worker users. It
 * holds only AccesSoPlanning, the same single right as RAccesConsultationSoPlanning, so the two
 * differ only in ranking, label and colour.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

public class RAccesConsultationPlusSoPlanning : AbstractSoPlanningRole
{
    public override string Details => "Technicien/Ouvrier";
    public override int Priority => 2;
    public override string DisplayName => "Accès consultation +";
    public override string HexaColor => "#25E144";
    
    protected override Right[] DefaultRights => [
        new AccesSoPlanning(ResourceValueIdentity)
    ];
}
