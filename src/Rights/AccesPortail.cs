/*
 * Defines the AccesPortail right; a null identity value, the default, leaves ResourceValue null.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesPortail : AbstractDravotraRight
{
    public AccesPortail() : base() { }
    public AccesPortail(string identityValue = null) : base(identityValue) { }
}
