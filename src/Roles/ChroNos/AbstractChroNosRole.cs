/*
 * Sets Tool to EDravotraTool.ChroNos; each ChroNos subclass supplies its own colour and rights.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

public abstract class AbstractChroNosRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.ChroNos;

}
