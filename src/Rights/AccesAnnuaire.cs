/*
 * Defines the AccesAnnuaire right on Agence; its parameterless constructor meets
 * DravotraRightFactory's new() constraint.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Rights;

public class AccesAnnuaire : AbstractDravotraRight
{
    public AccesAnnuaire() : base() { }
    public AccesAnnuaire(string identityValue = null) : base(identityValue) { }
}
