/*
 * Pairs an authenticator key with the URI shown as a QR code.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Login
{
    public class AuthenticatorInfo
    {
        public string Key { get; set; }
        public string QRCodeUri { get; set; }
    }
}
