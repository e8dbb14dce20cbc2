/*
 * Defines the Kizeo no-access role, which has the lowest Priority, 0.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Kizeo;

public class RPasAccesKizeo : AbstractKizeoRole
{
    /// <summary>
    /// The only Kizeo role flagged as the default.
    /// </summary>
    public override bool Default => true;

    public override int Priority => 0;

    public override string DisplayName => "Pas d'accès";

    public override string HexaColor => "#6c757d";

    protected override Right[] DefaultRights => [];
}
