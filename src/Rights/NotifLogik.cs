using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the NotifLogik right; an identity value passed to the constructor is stored as its
/// ResourceValue.
/// </summary>
public class NotifLogik : AbstractDravotraRight
{
    public NotifLogik() : base() { }
    public NotifLogik(string identityValue = null) : base(identityValue) { }
}
