/*
 * Sets Tool to EDravotraTool.CarLoss for the CarLoss roles; each subclass sets its own colour.
 */
using Dravotra.Utilisateurs.Models.Entities;

namespace Dravotra.Utilisateurs.Models.Roles.CarLoss;

public abstract class AbstractCarLossRole : AbstractDravotraRole
{
    public override EDravotraTool Tool => EDravotraTool.CarLoss;

}
