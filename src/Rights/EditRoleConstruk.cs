using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the EditRoleConstruk right, which RAdministrateurConsTruk grants; it is spelled
/// Construk, while the access right is AccesConsTruk.
/// </summary>
public class EditRoleConstruk : AbstractDravotraRight
{
    public EditRoleConstruk() : base() { }
    public EditRoleConstruk(string identityValue = null) : base(identityValue) { }
}
