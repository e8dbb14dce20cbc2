using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Utilisateur classique dans le portail
/// </summary>
public class RUtilisateurPortail : AbstractPortailRole
{
    /// <summary>
    /// Droits du rôle
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesPortail(ResourceValueIdentity),
        ];

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 1;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Utilisateur";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#4A864D";
    
}
