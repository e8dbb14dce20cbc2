/*
 * Ranks highest of the CarLoss roles at priority 3 and is marked with ContactRole. Each read of
 * DefaultRights builds seven new rights, from AccesCarLoss to ExportAnnuaire, all scoped to the
 * role's own ResourceValueIdentity, so a change to that identity carries into every right granted
 * afterwards.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CarLoss;

[ContactRole()]
public class RAdministrateurCarLoss : AbstractCarLossRole
{
    public override int Priority => 3;
    public override string DisplayName => "Administrateur";
    public override string HexaColor => "#FF0000";

    protected override Right[] DefaultRights =>
    [
        new AccesCarLoss(ResourceValueIdentity),
        new AccesAnnuaire(ResourceValueIdentity),
        new AccesParametrageCarloss(ResourceValueIdentity),
        new AddNotification(ResourceValueIdentity),
        new NotifCarloss(ResourceValueIdentity),
        new EditRoleCarloss(ResourceValueIdentity),
        new ExportAnnuaire(ResourceValueIdentity),
    ];
}
