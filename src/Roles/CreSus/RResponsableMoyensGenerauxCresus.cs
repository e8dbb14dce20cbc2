/*
 * Priority 5 CreSus role that grants three rights: AccesCreSus, AccesShopEmatStock and
 * AccesWorkflow. Each is created on every DefaultRights read, with the role's
 * ResourceValueIdentity as its ResourceValue.
 */
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

public class RResponsableMoyensGenerauxCresus : AbstractCreSusRole
{
    public override int Priority => 5;
    public override string DisplayName => "Responsable des Moyens Généraux";
    public override string HexaColor => "#FB9909";
    protected override Right[] DefaultRights =>
    [
        new AccesCreSus(ResourceValueIdentity),
        new AccesShopEmatStock(ResourceValueIdentity),
        new AccesWorkflow(ResourceValueIdentity),
    ];
}
