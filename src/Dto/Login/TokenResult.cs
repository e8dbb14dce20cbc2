/*
 * Outcome of token issuance, with the token and its expiry time.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Login
{
    public class TokenResult
    {
        public bool Succeed { get; set; }
        public string Token { get;set; }
        public DateTime Expire { get; set; }
    }
}
