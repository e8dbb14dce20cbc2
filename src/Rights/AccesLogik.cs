/*
 * Defines the AccesLoGik right; MakeRight's Assembly.GetType lookup must use this exact,
 * case-sensitive type name.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesLoGik : AbstractDravotraRight
{
    public AccesLoGik() : base() { }
    public AccesLoGik(string identityValue = null) : base(identityValue) { }
}
