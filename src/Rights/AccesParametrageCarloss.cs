/*
 * Defines the AccesParametrageCarloss right, which RAdministrateurCarLoss grants with the role's
 * own ResourceValueIdentity.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesParametrageCarloss : AbstractDravotraRight
{
    public AccesParametrageCarloss() : base() { }
    public AccesParametrageCarloss(string identityValue = null) : base(identityValue) { }
}
