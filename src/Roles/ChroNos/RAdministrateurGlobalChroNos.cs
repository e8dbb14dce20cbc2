/*
 * Top ChroNos role at priority 6, marked with ContactRole and implementing IRoleNational. Its
 * eight rights, rebuilt from ResourceValueIdentity on every read, match RAdministrateurChroNos
 * entry for entry. The interface and the priority are what distinguish the two roles, so both
 * lists must be edited together to stay equal.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;


namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

[ContactRole()]
public class RAdministrateurGlobalChroNos : AbstractChroNosRole, IRoleNational
{
    public override int Priority => 6;
    public override string DisplayName => "Administrateur Global";

    public override string HexaColor => "#FF0000";
    protected override Right[] DefaultRights => [
        new AccesChroNos(ResourceValueIdentity),
        new AccesAnnuaire(ResourceValueIdentity),
        new AccesParametrageChroNos(ResourceValueIdentity),
        new AddNotification(ResourceValueIdentity),
        new NotifChroNos(ResourceValueIdentity),
        new EditRoleChroNos(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
        new ExportAnnuaire(ResourceValueIdentity),
    ];
}
