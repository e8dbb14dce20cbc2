/*
 * Defines the Kizeo administrator role, which has the highest Priority, 4, of the five Kizeo
 * roles.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Kizeo;

/// <summary>
/// The only Kizeo role marked with ContactRole.
/// </summary>
[ContactRole]
public class RAdministrateurKizeo : AbstractKizeoRole
{
    public override int Priority => 4;

    public override string DisplayName => "Administrateur";

    public override string HexaColor => "#FF0000";

    protected override Right[] DefaultRights => [];
}
