using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Manager dans le portail
/// </summary>
public class RManagerPortail : AbstractDravotraRole
{
    /// <summary>
    /// Est le rôle par défaut
    /// </summary>
    public override bool Default => false;

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 0;

    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "";
    
    /// <summary>
    /// Correspondant à aucun logiciel spécifique
    /// </summary>
    public override EDravotraTool Tool => EDravotraTool.NoTool;

    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesParametrageNumeroAffaire(ResourceValueIdentity),
            new ReadNumeroAffaire(ResourceValueIdentity),
            new EditNumeroAffaire(ResourceValueIdentity),
            new DeleteNumeroAffaire(ResourceValueIdentity)
        ];
}
