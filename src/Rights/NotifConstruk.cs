using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the NotifConstruk right, which RAdministrateurConsTruk grants with the role's
/// ResourceValueIdentity.
/// </summary>
public class NotifConstruk : AbstractDravotraRight
{
    public NotifConstruk() : base() { }
    public NotifConstruk(string identityValue = null) : base(identityValue) { }
}
