/*
 * Edit form for a user's QHSE role; apart from identity and agency fields, it only requires
 * RoleQHSE, reporting "- Rôle" when it is empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Dravotra.Utilisateurs.Models.Dto.GestionRoleDravotra
{
    public class EditRoleQHSEData : IValidable
    {
        public string Id { get; set; }
        public string Identifiant { get; set; }
        public string IdAgence { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Email { get; set; }
        [Required(ErrorMessage = "- Rôle")]
        public string RoleQHSE { get; set; }
    }
}
