/*
 * Edit form for a user's portal role, holding identity and agency fields, a dashboard sub-form and
 * an optional service choice. RolePortail must be set, and a service must be chosen whenever
 * HasService is true.
 */
using System.ComponentModel.DataAnnotations;

namespace Dravotra.Utilisateurs.Models.Dto.GestionRoleDravotra
{
    public class EditRolePortailData : IValidable
    {
        public string Id { get; set; }
        public string Identifiant { get; set; }
        public string IdAgence { get; set; }
        public bool IsAgencePrinciaple { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public string Email { get; set; }
        [Required(ErrorMessage = "- Rôle")]
        public string RolePortail { get; set; }
        public TdBEditRolePortailFormData TdbEditRolePortail { get; set; } = new TdBEditRolePortailFormData();
        public string ServiceId { get; set; }
        public bool HasService { get; set; }

        /// <summary>
        /// Computed check: ControlService gives null when HasService is true but ServiceId is null
        /// or empty, so the Required attribute fails with "- Service". In every other case it gives
        /// true and passes.
        /// </summary>
        [Required(ErrorMessage = "- Service")]
        public bool? _controlService => ControlService();

        private bool? ControlService()
        {
            if (HasService && string.IsNullOrEmpty(ServiceId)) 
                return null;

            return true;
        }
    }
}
