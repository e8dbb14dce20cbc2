/*
 * Defines the combined Kizeo team leader and user role at Priority 3, just below the
 * administrator.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Kizeo;

public class RChefEquipeUtilisateurKizeo : AbstractKizeoRole
{
    public override int Priority => 3;

    public override string DisplayName => "Chef d'équipe + Utilisateur";

    public override string HexaColor => "#2F75B5";

    /// <summary>
    /// Grants no default rights, like every Kizeo role.
    /// </summary>
    protected override Right[] DefaultRights => [];
}
