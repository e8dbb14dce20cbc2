using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the EditRoleLogik right; both constructors end in the base constructor that sets
/// ResourceValue.
/// </summary>
public class EditRoleLogik : AbstractDravotraRight
{
    public EditRoleLogik() : base() { }
    public EditRoleLogik(string identityValue = null) : base(identityValue) { }
}
