using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Defines the NotifCreSus right; its parameterless constructor lets
/// DravotraRightFactory&lt;NotifCreSus&gt; compile and run.
/// </summary>
public class NotifCreSus : AbstractDravotraRight
{
    public NotifCreSus() : base() { }
    public NotifCreSus(string identityValue = null) : base(identityValue) { }
}
