using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.QHSE;

/// <summary>
/// Concrete subclasses are listed under EDravotraTool.QHSE by GetRolesByTool.
/// </summary>
public abstract class AbstractQHSERole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.QHSE;
}
