/*
 * Priority 1 CarLoss role that grants only AccesCarLoss. Because DefaultRights is
 * expression-bodied, each read builds a new right that carries the current ResourceValueIdentity.
 */
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CarLoss;

public class RAccesConsultationCarLoss : AbstractCarLossRole
{

    public override int Priority => 1;
    public override string DisplayName => "Accès consultation";
    public override string HexaColor => "#25E144";

    protected override Right[] DefaultRights =>
    [
        new AccesCarLoss(ResourceValueIdentity),
    ];
}
