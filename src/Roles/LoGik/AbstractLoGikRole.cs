using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.LoGik;

/// <summary>
/// Classe de base pour les rôles LoGik
/// </summary>
public abstract class AbstractLoGikRole : AbstractDravotraRole
{
    /// <summary>
    /// Le logiciel ciblé par le rôle
    /// </summary>
    public override EDravotraTool Tool => EDravotraTool.LoGik;
}
