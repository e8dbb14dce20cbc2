/*
 * Ties every derived role to the Portail tool, which GetRolesByTool filters on.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

public abstract class AbstractPortailRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.Portail;
}
