/*
 * Defines the AccesParametrageChroNos right, which both ChroNos administrator roles grant
 * alongside AccesChroNos.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesParametrageChroNos : AbstractDravotraRight
{
    public AccesParametrageChroNos() : base() { }
    public AccesParametrageChroNos(string identityValue = null) : base(identityValue) { }
}
