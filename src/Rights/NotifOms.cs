using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the NotifOms right, another AbstractDravotraRight subclass that adds nothing but
/// constructors.
/// </summary>
public class NotifOms : AbstractDravotraRight
{
    public NotifOms() : base() { }
    public NotifOms(string identityValue = null) : base(identityValue) { }
}
