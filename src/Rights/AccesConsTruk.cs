/*
 * Defines the AccesConsTruk right; new AccesConsTruk() binds to the parameterless constructor,
 * leaving ResourceValue null.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesConsTruk : AbstractDravotraRight
{
    public AccesConsTruk() : base() { }
    public AccesConsTruk(string identityValue = null) : base(identityValue) { }
}
