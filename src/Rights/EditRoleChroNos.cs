using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the EditRoleChroNos right, granted by RAdministrateurChroNos and
/// RAdministrateurGlobalChroNos with their ResourceValueIdentity.
/// </summary>
public class EditRoleChroNos : AbstractDravotraRight
{
    public EditRoleChroNos() : base() { }
    public EditRoleChroNos(string identityValue = null) : base(identityValue) { }
}
