/*
 * Flattens a User entity into a directory row for its principal agency, with one nested row for
 * each other enabled agency link. The projection is exposed as an expression tree so that a LINQ
 * provider can translate it, and it fills both the inherited per-agency fields and this type's own
 * fields.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Roles.Portail;
using Nabu.Data.Querying;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire;

public class UserAnnuaire: UserAgenceAnnuaire, ISelectMapper<User, UserAnnuaire>
{
    public string Email { get; set; }
    public string Nom { get; set; }
    public string Prenom { get; set; }
    /// <summary>
    /// Stays false even after mapping, because the mapper also sets it to false; only code that
    /// runs after the projection can change it.
    /// </summary>
    public bool CanBeDeleted { get; set; } = false;
    /// <summary>
    /// Always true for this type; the nested rows in AgencesSecondairesData are built as the base
    /// type.
    /// </summary>
    public override bool IsPrincipal => true;

    /// <summary>
    /// JsonIgnore and IgnoreDataMember keep the expression out of serialized output.
    /// </summary>
    [JsonIgnore, IgnoreDataMember]
    public Expression<Func<User, UserAnnuaire>> Mapper
    {
        get
        {
            // The principal-link lookup is repeated because an expression tree cannot hold a local
            // variable. With no such link, Service is "" and Enabled is false. Principal roles
            // exclude SharingAccess, but secondary rows do not. IsROC scans every role, so all
            // rows share it. Example: principal A with links A, B (enabled) and C (disabled)
            // yields one nested row, B.
            return u => new UserAnnuaire
            {
                UserId = u.Id,
                Identifiant = u.Identifiant,
                Email = u.Email,
                AgenceId = u.IdAgencePrincipale ?? "",
                AgenceNom = u.AgencePrincipale != null ? u.AgencePrincipale.NomBu : "",
                Nom = u.Nom,
                Prenom = u.Prenom,
                Service = u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale) != null ? u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale).Service.Name : "",
                SousTraitant = u.EntrepriseExt != null ? u.EntrepriseExt.Name : "",
                Poste = u.Poste != null ? u.Poste.Name : "",
                CanBeDeleted = false,
                Enabled = u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale) != null ? u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale).Enabled : false,
                RoleFullNames = u.Roles.Where(r => r.RoleIdentityValue == u.IdAgencePrincipale && r.Tool != EDravotraTool.SharingAccess).Select(r => r.RoleFullName).ToList(),
                IsROC = u.Roles.Any(r => r.RoleFullName == new RRocPortail().IdentityName),
                AgencesSecondairesData = u.UserAgenceLinks.Where(l => l.IdAgence != u.IdAgencePrincipale && l.Enabled == true).Select(link => new UserAgenceAnnuaire
                {
                    UserId = u.Id,
                    Identifiant = u.Identifiant,
                    AgenceId = link.IdAgence,
                    AgenceNom = link.Agence.NomBu,
                    Service = link.Service.Name ?? "",
                    SousTraitant = u.EntrepriseExt != null ? u.EntrepriseExt.Name : "",
                    Poste = u.Poste != null ? u.Poste.Name : "",
                    Enabled = link.Enabled,
                    RoleFullNames = u.Roles.Where(r => r.RoleIdentityValue == link.IdAgence).Select(r => r.RoleFullName).ToList(),
                    IsROC = u.Roles.Any(r => r.RoleFullName == new RRocPortail().IdentityName),
                }).ToList(),
                RolesKizeos = u.UserKizeoLinks.Select(l => l.Role)
            };
        }
    }

    /// <summary>
    /// Defaults to empty so an instance built without the mapper never exposes null.
    /// </summary>
    public List<UserAgenceAnnuaire> AgencesSecondairesData { get; set; } = new List<UserAgenceAnnuaire>();
    public IEnumerable<EKizeoRole> RolesKizeos { get; set; } = Array.Empty<EKizeoRole>();
}
