using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the NotifCarloss right, which RAdministrateurCarLoss grants next to AddNotification.
/// </summary>
public class NotifCarloss : AbstractDravotraRight
{
    public NotifCarloss() : base() { }
    public NotifCarloss(string identityValue = null) : base(identityValue) { }
}
