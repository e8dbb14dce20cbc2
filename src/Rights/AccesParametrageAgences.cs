/*
 * Defines the AccesParametrageAgences right on Agence; both constructors end in the base one that
 * stores ResourceValue.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesParametrageAgences : AbstractDravotraRight
{
    public AccesParametrageAgences() : base() { }
    public AccesParametrageAgences(string identityValue = null) : base(identityValue) { }
}
