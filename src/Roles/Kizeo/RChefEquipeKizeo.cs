/*
 * Defines the Kizeo team-leader role at Priority 2, above user and below team leader plus user.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Kizeo;

public class RChefEquipeKizeo : AbstractKizeoRole
{
    public override int Priority => 2;

    public override string DisplayName => "Chef d'équipe";

    /// <summary>
    /// Same color as the team leader plus user role.
    /// </summary>
    public override string HexaColor => "#2F75B5";

    protected override Right[] DefaultRights => [];
}
