/*
 * Carries the editable fields of one user between a User entity and an edit form, and checks them
 * through data-annotation attributes. Mapper projects a User into this shape, taking the service
 * and portal role that belong to the user's principal agency. The two computed bool? properties
 * turn cross-field rules into [Required] checks: each returns null when its rule fails, so the
 * validator reports its message alongside the plain missing-field messages.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Nabu.Data.Querying;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire
{
    public class EditUserData : ISelectMapper<User, EditUserData>, IValidable
    {
        public string Id { get; set; }
        public string Identifiant { get; set; }


        [Required(ErrorMessage = "- Agence")]
        public string IdAgence { get; set; }

        [Required(ErrorMessage = "- Nom")]
        public string Nom { get; set; }

        [Required(ErrorMessage = "- Prénom")]
        public string Prenom { get; set; }

        [Required(ErrorMessage = "- Email")]
        public string Email { get; set; }

        /// <summary>
        /// Reported when the email fails the pattern; a null or empty Email raises both this and
        /// the "- Email" message, since null is matched as an empty string.
        /// </summary>
        [Required(ErrorMessage = "- Email invalide")]
        public bool? _controlEmail => ControlCommandeEmail();

        [Required(ErrorMessage = "- Rôle portail")]
        public string RolePortail { get; set; }

        public string PhoneNumber { get; set; }

        public bool AllowPhoneEdit { get; set; }

        public string ServiceId { get; set; }

        public string SousTraitantId { get; set; }

        /// <summary>
        /// Needs at least one of ServiceId or SousTraitantId to be non-blank; when both are null,
        /// empty or whitespace the property is null and this message is reported.
        /// </summary>
        [Required(ErrorMessage = "- Service / Sous-traitant")]
        public bool? _controlServiceSousTraitant => ControlServiceSousTraitant();

        [Required(ErrorMessage = "- Type de contrat")]
        public string TypeContratId { get; set; }

        [Required(ErrorMessage = "- Poste")]
        public string PosteId { get; set; }

        public string CentreDeTravauxId { get; set; }

        public bool MFAEnabled { get; set; }



        /// <summary>
        /// Excluded from JSON and data-contract serialization; ServiceId and RolePortail are read
        /// from the first agency link and the first Portail role whose agency value equals
        /// IdAgencePrincipale.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public Expression<Func<User, EditUserData>> Mapper =>
                                      u => new EditUserData()
                                      {
                                          Id = u.Id,
                                          Identifiant = u.Identifiant,
                                          IdAgence = u.IdAgencePrincipale,
                                          Nom = u.Nom,
                                          Prenom = u.Prenom,
                                          Email = u.Email,
                                          PhoneNumber = u.PhoneNumber,
                                          AllowPhoneEdit = u.AllowPhoneEdit,
                                          ServiceId = u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale).IdService,
                                          PosteId = u.PosteId,
                                          CentreDeTravauxId = u.CentreDeTravauxId,
                                          TypeContratId = u.TypeContratId,
                                          SousTraitantId = u.EntrepriseExtId,
                                          RolePortail = u.Roles.FirstOrDefault(r => r.RoleIdentityValue == u.IdAgencePrincipale && r.Tool == EDravotraTool.Portail).RoleFullName,
                                          MFAEnabled = u.AuthenticatorEnabled
                                      };



        private bool? ControlCommandeEmail()
        {
            if (!Regex.IsMatch(Email ?? "", @"^[\w-\.]+@([\w-]+\.)+[\w-]{2,}$"))
                return null;
            return true;
        }

        private bool? ControlServiceSousTraitant()
        {
            if (string.IsNullOrWhiteSpace(ServiceId) && string.IsNullOrWhiteSpace(SousTraitantId))
                return null;
            return true;
        }


    }
}
