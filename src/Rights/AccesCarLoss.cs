/*
 * Defines the AccesCarLoss right; an optional identity value passed in becomes its ResourceValue.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesCarLoss : AbstractDravotraRight
{
    public AccesCarLoss() : base() { }
    public AccesCarLoss(string identityValue = null) : base(identityValue) { }
}
