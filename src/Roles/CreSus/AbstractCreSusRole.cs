using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.CreSus;

/// <summary>
/// Classe de base des rôles CreSus
/// </summary>
public abstract class AbstractCreSusRole : AbstractDravotraRole
{
    /// <summary>
    /// Le role est spécifique à creSus
    /// </summary>
    public override EDravotraTool Tool => EDravotraTool.CreSus;
}
