/*
 * Base for every Kizeo role, fixing its Tool to Kizeo.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.Utilisateurs.Models.Roles.Kizeo;

public abstract class AbstractKizeoRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.Kizeo;
}
