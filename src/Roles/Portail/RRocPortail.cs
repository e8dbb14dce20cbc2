using Dravotra.Utilisateurs.Models.Attributes;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Role ROC
/// </summary>
public class RRocPortail : RUtilisateurPortail, IRoleNational
{
    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 3;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "ROC";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF0000";

    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => base.DefaultRights;
}
