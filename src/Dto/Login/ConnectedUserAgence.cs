/*
 * One agency enabled for the connected user, with its optional service.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Login
{
    public class ConnectedUserAgence
    {
        public string AgenceId { get; set; }
        public string AgenceName { get; set; }
        public string ServiceId { get; set; }
    }
}
