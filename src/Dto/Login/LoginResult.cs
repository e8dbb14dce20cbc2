/*
 * Outcome of a sign-in attempt, including whether a second factor is needed.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Login
{
    public class LoginResult
    {
        public bool Succeeded { get; set; }
        public bool RequiresTwoFactor { get; set; }
    }
}
