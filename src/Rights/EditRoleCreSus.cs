using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the EditRoleCreSus right; MakeRight resolves it only by its exact, case-sensitive full
/// name.
/// </summary>
public class EditRoleCreSus : AbstractDravotraRight
{
    public EditRoleCreSus() : base() { }
    public EditRoleCreSus(string identityValue = null) : base(identityValue) { }
}
