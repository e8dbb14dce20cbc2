/*
 * Defines the basic Kizeo user role at Priority 1, just above no access.
 */
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Kizeo;

public class RUtilisateurKizeo : AbstractKizeoRole
{
    public override int Priority => 1;

    public override string DisplayName => "Utilisateur";

    /// <summary>
    /// This color differs from those of the other four Kizeo roles.
    /// </summary>
    public override string HexaColor => "#4A864D";

    protected override Right[] DefaultRights => [];
}
