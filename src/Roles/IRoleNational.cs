namespace Dravotra.Utilisateurs.Models.Roles;

/// <summary>
/// Marks a role that is national rather than held for one agency only.
/// </summary>
public interface IRoleNational
{
}
