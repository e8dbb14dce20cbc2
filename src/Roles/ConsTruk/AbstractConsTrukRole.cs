/*
 * Sets Tool to EDravotraTool.ConsTruk; the ConsTruk subclasses set HexaColor and their rights
 * themselves.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public abstract class AbstractConsTrukRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.ConsTruk;
}
