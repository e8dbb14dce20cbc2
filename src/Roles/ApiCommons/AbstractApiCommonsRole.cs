/*
 * Sets Tool to EDravotraTool.APICommons and HexaColor to white for the API roles, unless a
 * subclass overrides HexaColor.
 */
using Dravotra.Utilisateurs.Models.Entities;
namespace Dravotra.Utilisateurs.Models.Roles.ApiCommons;

public abstract class AbstractApiCommonsRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.APICommons;
    public override string HexaColor => "#FFFFFF";
}
