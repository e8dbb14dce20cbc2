/*
 * WooStok role at priority 3 that carries the ContactRole attribute. Its seven rights are each
 * scoped to ResourceValueIdentity. Beyond AccesWooStok, it adds the Annuaire access and export,
 * AccesParametrageWoostock, both notification rights and EditRoleWoostok, all of which
 * RAccessConsultationWooStok and RModificateurWooStok lack.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.WooStok;

/// <summary>
/// Role with full modification and consultation rights on all features
/// </summary>
[ContactRole]
public class RAdministrateurWooStok : AbstractWooStokRole
{
    public override int Priority => 3;
    public override string DisplayName => "Administrateur";
    public override string HexaColor => "#FF0000";

    protected override Right[] DefaultRights => [
        new AccesWooStok(ResourceValueIdentity),
        new AccesAnnuaire(ResourceValueIdentity),
        new AccesParametrageWoostock(ResourceValueIdentity),
        new AddNotification(ResourceValueIdentity),
        new NotifWoostok(ResourceValueIdentity),
        new EditRoleWoostok(ResourceValueIdentity),
        new ExportAnnuaire(ResourceValueIdentity),
    ];
}
