using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the NotifChroNos right, which both ChroNos administrator roles grant alongside
/// AddNotification.
/// </summary>
public class NotifChroNos : AbstractDravotraRight
{
    public NotifChroNos() : base() { }
    public NotifChroNos(string identityValue = null) : base(identityValue) { }
}
