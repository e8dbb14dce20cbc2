/*
 * Priority 5 ConsTruk administrator, marked with ContactRole, that grants seven rights scoped to
 * ResourceValueIdentity. Unlike the CarLoss and ChroNos administrators, it has no Parametrage
 * access right. Its list is AccesConsTruk, AccesAnnuaire, AddNotification, NotifConstruk,
 * EditRoleConstruk, EditNumeroAffaire and ExportAnnuaire; EditNumeroAffaire comes from
 * CommunsRights through the using static import.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

[ContactRole()]
public class RAdministrateurConsTruk : AbstractConsTrukRole
{
    public override string Details => "QSE + Informatique : déf les droits et les briques et position dans le dossier";
    public override int Priority => 5;
    public override string DisplayName => "Administrateur";
    public override string HexaColor => "#FF0000";

    protected override Right[] DefaultRights =>
    [
        new AccesConsTruk(ResourceValueIdentity),
        new AccesAnnuaire(ResourceValueIdentity),
        new AddNotification(ResourceValueIdentity),
        new NotifConstruk(ResourceValueIdentity),
        new EditRoleConstruk(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
        new ExportAnnuaire(ResourceValueIdentity),
    ];
}
