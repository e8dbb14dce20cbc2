using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.WooStok;

/// <summary>
/// Concrete subclasses are listed under EDravotraTool.WooStok by GetRolesByTool.
/// </summary>
public abstract class AbstractWooStokRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.WooStok;
}
