using Dravotra.Utilisateurs.Models.Attributes;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Aucun accès dans le portail
/// </summary>
public class RPasAccesPortail : AbstractPortailRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [];

    /// <summary>
    /// Est le rôle par défaut
    /// </summary>
    public override bool Default => true;

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 0;

    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Pas d'accès";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#6c757d";

}
