/*
 * Defines the AccesParametrageClients right; calling Instantiate on an instance builds a fresh
 * AccesParametrageClients through the factory.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesParametrageClients : AbstractDravotraRight
{
    public AccesParametrageClients() : base() { }
    public AccesParametrageClients(string identityValue = null) : base(identityValue) { }
}
