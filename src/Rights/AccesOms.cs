/*
 * Defines the AccesOMS right; a name given to MakeRight must match this upper-case spelling
 * exactly.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesOMS : AbstractDravotraRight
{
    public AccesOMS() : base() { }
    public AccesOMS(string identityValue = null) : base(identityValue) { }
}
