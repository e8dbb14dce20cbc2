/*
 * Defines the AccesChroNos right; the empty constructor lets the generic factory build it by
 * reflection.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesChroNos : AbstractDravotraRight
{
    public AccesChroNos() : base() { }
    public AccesChroNos(string identityValue = null) : base(identityValue) { }
}
