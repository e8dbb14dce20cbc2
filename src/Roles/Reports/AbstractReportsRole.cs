using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Reports;

/// <summary>
/// Concrete subclasses are listed under EDravotraTool.Reports by GetRolesByTool.
/// </summary>
public abstract class AbstractReportsRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.Reports;
}
