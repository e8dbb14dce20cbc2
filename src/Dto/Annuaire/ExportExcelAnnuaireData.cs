/*
 * Shapes directory rows for an Excel sheet named "Annuaire", with the header text of each column
 * set by its ExcelProperty attribute. The single-user constructor fills the identity and profile
 * columns from the User. The link constructor reuses it, then adds one agency's data, so a user
 * linked to several agencies gives one row per link. Role columns are resolved per tool for that
 * link's agency and turned into display names, while the Kizeo and dashboard columns hold
 * newline-joined lists drawn from the whole user.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Roles;
using Basilic.Attributes;
using Hydra.Enum.Extents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire;

[ExcelClass("Annuaire")]
public class ExportExcelAnnuaireData
{
#nullable disable
    [ExcelProperty(isPrimaryKey: true, HeaderName = "Identifiant")]
    public string Identifiant { get; set; }

    [ExcelProperty(true, "Identifiant", "Nom")]
    public string Nom { get; set; }

    [ExcelProperty(true, "Identifiant", "Prénom")]
    public string Prenom { get; set; }

    [ExcelProperty(true, "Identifiant", "Email")]
    public string Email { get; set; }

    [ExcelProperty(true, "Identifiant", "Téléphone")]
    public string Telephone { get; set; }

    [ExcelProperty(true, "Identifiant", "Poste")]
    public string Poste { get; set; }

    [ExcelProperty(true, "Identifiant", "Type de contrat")]
    public string TypeContrat { get; set; }

    public string Agence { get; set; }

    [ExcelProperty("Agence Principale")]
    public string IsPrincipal { get; set; }

    public string Service { get; set; }

    [ExcelProperty("Tableaux de bords")]
    public string TableauDeBord { get; set; }

    [ExcelProperty(true, "Identifiant", "Entreprise externe")]
    public string EntrepriseExterne { get; set; }

    public string Actif { get; set; }

    [ExcelProperty("Rôle Portail")]
    public string RolePortail { get; set; }

    [ExcelProperty("Rôle LoGik")]
    public string RoleLogik { get; set; }

    [ExcelProperty("Rôle WooStok")]
    public string RoleWoostok { get; set; }

    [ExcelProperty("Rôle CarLoss")]
    public string RoleCarloss { get; set; }

    [ExcelProperty("Rôle OMS")]
    public string RoleOms { get; set; }

    [ExcelProperty("Rôle SoPlanning")]
    public string RoleSoplanning { get; set; }

    [ExcelProperty("Rôle ConsTruk")]
    public string RoleConstruk { get; set; }

    [ExcelProperty("Rôle CreSus")]
    public string RoleCresus { get; set; }

    [ExcelProperty("Rôle Reports")]
    public string RoleReports { get; set; }

    [ExcelProperty("Rôle Kizeo")]
    public string RoleKizeo { get; set; }

    [ExcelProperty("Rôle QHSE")]
    public string RoleQhse { get; set; }

#nullable enable
    public ExportExcelAnnuaireData() { }

    public ExportExcelAnnuaireData(User user)
    {
        Identifiant = user.Identifiant;
        Nom = user.Nom;
        Prenom = user.Prenom;
        Email = user.Email;
        Telephone = user.PhoneNumber;
        // Poste, contract type and external company are optional navigations; a null one leaves
        // its column null instead of throwing.
        Poste = user.Poste?.Name;
        TypeContrat = user.TypeContrat?.Name;
        EntrepriseExterne = user.EntrepriseExt?.Name;
    }

    public ExportExcelAnnuaireData(UserAgenceLink link, User user) : this(user)
    {
        Agence = link.Agence.NomBu;
        // Oui on the row for the principal agency's link, Non on the rows for the user's other
        // agencies.
        IsPrincipal = link.IdAgence == user.IdAgencePrincipale ? "Oui" : "Non";
        Service = link.Service?.Name;
        // Taken from the link, so a user can be Actif in one agency and not in another.
        Actif = link.Enabled ? "Oui" : "Non";
        // Roles are matched on RoleIdentityValue against this link's agency, so a user with a
        // Portail role in agency A and another in agency B shows the A role on the A row and the B
        // role on the B row; a tool with no role there stays null.
        string? rolePortail = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.Portail && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleLogik = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.LoGik && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleWoostok = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.WooStok && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleCarloss = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.CarLoss && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleOms = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.OMS && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleSoplanning = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.SoPlanning && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleConstruk = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.ConsTruk && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleCresus = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.CreSus && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleReports = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.Reports && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;
        string? roleQhse = user.Roles.FirstOrDefault(r => r.Tool == EDravotraTool.QHSE && r.RoleIdentityValue == link.IdAgence)?.RoleFullName;

        // A null role name leaves the cell empty (null); otherwise the role's DisplayName fills it.
        static string? DisplayName(string? roleFullName) => roleFullName is null ? null : DravotraRoleFactory.MakeRole(roleFullName).DisplayName;
        RolePortail = DisplayName(rolePortail);
        RoleLogik = DisplayName(roleLogik);
        RoleWoostok = DisplayName(roleWoostok);
        RoleCarloss = DisplayName(roleCarloss);
        RoleOms = DisplayName(roleOms);
        RoleSoplanning = DisplayName(roleSoplanning);
        RoleConstruk = DisplayName(roleConstruk);
        RoleCresus = DisplayName(roleCresus);
        RoleReports = DisplayName(roleReports);
        RoleQhse = DisplayName(roleQhse);

        StringBuilder sb = new StringBuilder();
        // Kizeo roles are not filtered by agency: every row of the same user repeats the
        // description of each UserKizeoLink, one per line with a trailing newline, and no links
        // give an empty string rather than null.
        foreach (UserKizeoLink kizeoLink in user.UserKizeoLinks)
        {
            sb.AppendLine(kizeoLink.Role.GetDescription());
        }
        RoleKizeo = sb.ToString();

        // Collects board names from three sources: boards on the user, boards reached through the
        // user's board links, and boards of each of the user's services; the set keeps each name
        // once, so a board named X held directly and through a service produces a single line.
        HashSet<string> tdbNames = [];

        user.TableauDeBords.ForEach(tdb => tdbNames.Add(tdb.Name));
        user.UserTableauDeBordLinks.ForEach(link => tdbNames.Add(link.TableauDeBord.Name));
        user.Services.ForEach(s => s.TableauDeBords.ForEach(tdb => tdbNames.Add(tdb.Name)));
        // A fresh builder, so the Kizeo text is not carried into the dashboard column.
        sb = new StringBuilder();
        foreach (string tdbName in tdbNames)
            sb.AppendLine(tdbName);
        TableauDeBord = sb.ToString();
    }

}
