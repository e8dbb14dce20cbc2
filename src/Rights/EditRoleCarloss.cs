using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the EditRoleCarloss right, which only RAdministrateurCarLoss grants among the CarLoss
/// roles here.
/// </summary>
public class EditRoleCarloss : AbstractDravotraRight
{
    public EditRoleCarloss() : base() { }
    public EditRoleCarloss(string identityValue = null) : base(identityValue) { }
}
