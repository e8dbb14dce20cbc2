/*
 * Edit form for a user's OMS role, with agency, principal-agency and identity fields; only RoleOMS
 * is required, and leaving it empty gives the message "- Rôle".
 */
using System.ComponentModel.DataAnnotations;

namespace Dravotra.Utilisateurs.Models.Dto.GestionRoleDravotra
{
    public class EditRoleOmsData : IValidable
    {
        public string UserId { get; set; }
        public string IdAgence { get; set; }
        public string IdAgencePrincipale { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Email { get; set; }
        [Required(ErrorMessage = "- Rôle")]
        public string RoleOMS { get; set; }
        public string RolePrincipal { get; set; }
    }
}
