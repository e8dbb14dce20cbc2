using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the EditRoleOms right; calling Instantiate() on it yields a new EditRoleOms with a null
/// ResourceValue.
/// </summary>
public class EditRoleOms : AbstractDravotraRight
{
    public EditRoleOms() : base() { }
    public EditRoleOms(string identityValue = null) : base(identityValue) { }
}
