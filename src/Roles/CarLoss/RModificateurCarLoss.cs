/*
 * Grants the same single AccesCarLoss right as RAccesConsultationCarLoss; only priority 2, the
 * display name and the colour set the two roles apart.
 */
using Humbaba.Authorization;
using Dravotra.Utilisateurs.Models.Rights;

namespace Dravotra.Utilisateurs.Models.Roles.CarLoss;

public class RModificateurCarLoss : AbstractCarLossRole
{
    public override int Priority => 2;
    public override string DisplayName => "Modificateur";
    public override string HexaColor => "#4A864D";

    protected override Right[] DefaultRights =>
    [
                new AccesCarLoss(ResourceValueIdentity),
    ];
}
