/*
 * Priority 5 ChroNos administrator, marked with ContactRole. DefaultRights lists eight rights
 * built from the role's ResourceValueIdentity, mixing top-level rights with EditNumeroAffaire,
 * which comes from CommunsRights through the using static import. RAdministrateurGlobalChroNos
 * repeats the same eight rights in the same order, so a change to one list is not carried to the
 * other.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

[ContactRole()]
public class RAdministrateurChroNos : AbstractChroNosRole
{
    public override int Priority => 5;
    public override string DisplayName => "Administrateur";
    public override string HexaColor => "#FF0000";

    protected override Right[] DefaultRights =>
    [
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
