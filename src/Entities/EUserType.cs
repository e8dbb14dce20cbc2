/*
 * User kind with implicit values USER = 0 and API_USER = 1.
 */
namespace Dravotra.Utilisateurs.Models.Entities
{
  public enum EUserType
  {
    USER,
    API_USER
  }
}
