/*
 * Defines the AccesWorkflow right; Instantiate(value) rebuilds it with that value as its
 * ResourceValue.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesWorkflow : AbstractDravotraRight
{
    public AccesWorkflow() : base() { }
    public AccesWorkflow(string identityValue = null) : base(identityValue) { }
}
