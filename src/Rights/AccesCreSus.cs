/*
 * Defines the AccesCreSus right, a RightOn<Agence> whose ResourceValue comes from the optional
 * identity value.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesCreSus : AbstractDravotraRight
{
    public AccesCreSus() : base() { }
    public AccesCreSus(string identityValue = null) : base(identityValue) { }
}
