using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.SoPlanning;

/// <summary>
/// Every concrete subclass is listed under EDravotraTool.SoPlanning by GetRolesByTool.
/// </summary>
public abstract class AbstractSoPlanningRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.SoPlanning;
}
