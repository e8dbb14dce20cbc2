using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.OMS;

/// <summary>
/// Base pour les rôles d'OMS
/// </summary>
public abstract class AbstractOMSRole : AbstractDravotraRole, IRoleNational
{
    /// <summary>
    /// Logiciel ciblé par le rôle
    /// </summary>
    public override EDravotraTool Tool => EDravotraTool.OMS;
}
