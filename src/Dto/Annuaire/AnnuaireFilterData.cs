/*
 * Builds the query used to list and filter `User` entities for a paged directory grid.
 * `GetSpecification` combines two parts: a sort expression chosen from the base class's
 * `OrderedBy` text, and criteria from `GenerateCriteria`. `GenerateCriteria` always starts from a
 * base predicate scoped by `AgenceEnableds`. It then adds one predicate for each filter collection
 * that is not empty, and the results are joined through `CombineWithAnd`. If `AgencePrincipals` is
 * empty, the criteria collapse to a predicate that never matches. `ReinitFilters` puts the filter
 * collections back to their defaults, while `GetNewFilterEmpty` hands out a fresh instance whose
 * state filter is empty.
 */
using System.Linq.Expressions;
using Nabu.Data.Querying;
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;
using Hydra.LinQ;
using Dravotra.Utilisateurs.Models.Dto.Filters;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire;

public class AnnuaireFilterData : ADataGridFilterData, IFilterData<User>, IResourceApiData
{   
    public string? Multicritere { get; set; }

    public string? IdAgence{ get; set; }
    /// <summary>
    /// Builds a new one-element array from `IdAgence` on each read. The element is null when
    /// `IdAgence` is unset.
    /// </summary>
    public string[] IResourceIdentifiers=>[IdAgence];

    /// <summary>
    /// The default `{ true }` keeps only users whose link to their main agency is enabled. An empty
    /// sequence skips the state filter entirely.
    /// </summary>
    public IEnumerable<bool> Etats { get; set; } = new[] { true };

    public IEnumerable<string> RolesPortail { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesLoGik { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesWooStok { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesCarLoss { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesOMS { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesSoPlanning { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesConsTruk { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesCreSus { get; set; } = Array.Empty<string>();

    public IEnumerable<string> RolesReports { get; set; } = Array.Empty<string>();

    public IEnumerable<EKizeoRole> RolesKizeo { get; set; } = Array.Empty<EKizeoRole>();

    public IEnumerable<string> RolesChroNos { get; set; } = Array.Empty<string>();

    public IEnumerable<string> AgencePrincipals { get; set; } = Array.Empty<string>();

    public IEnumerable<string> Services { get; set; } = Array.Empty<string>();

    public IEnumerable<string> Postes { get; set; } = Array.Empty<string>();

    public IEnumerable<string> TypesContrats { get; set; } = Array.Empty<string>();

    public IEnumerable<string> SousTraitants { get; set; } = Array.Empty<string>();

    public IEnumerable<string> AgencePretes { get; set; } = Array.Empty<string>();

    /// <summary>
    /// Feeds the base predicate. If this list is empty, no user can match, whatever the other
    /// filters say. `ReinitFilters` does not touch this list, so the allowed agency scope survives
    /// a reset.
    /// </summary>
    public List<string> AgenceEnableds { get; set; } = new();

    public Expression<Func<User, object>> GetOrderByExpression()
    {
        // Sorting uses the parsed `OrderField`. For example, `OrderedBy` "@Nom desc" gives "Nom",
        // which sorts on `u.Nom`. A null `OrderedBy` or an unknown field name both fall back to
        // `Id`. "Service" sorts on the service of the user's link to their main agency.
        if (OrderedBy == null) return u => u.Id;

        return OrderField switch
        {
            "Identifiant" => u => u.Identifiant,
            "Nom" => u => u.Nom,
            "Prenom" => u => u.Prenom,
            "AgenceNom" => u => u.AgencePrincipale.NomBu,
            "Email" => u => u.Email,
            "Service" => u => u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale)!.Service.Name,
            "SousTraitant" => u => u.EntrepriseExt.Name,
            "Poste" => u => u.Poste.Name,
            _ => u => u.Id
        };
    }

    public Specification<User> GetSpecification()
    {
        Specification<User> spc = new();

        // The direction comes from the same `OrderedBy` string, through the base class's
        // `IsOrderByDescending`.
        spc.OrderBy(GetOrderByExpression(), IsOrderByDescending);

        spc.Criteria = GenerateCriteria();

        return spc;
    } 

    protected Expression<Func<User, bool>> GenerateCriteria()
    {
        // The base predicate is always present. It requires a plain USER whose main agency is in
        // `AgenceEnableds`, or who has an enabled link to one of those agencies.
        List<Expression<Func<User, bool>>> expressions = new()
        {
            u => u.UserType == EUserType.USER
            && (
                  AgenceEnableds.Contains(u.IdAgencePrincipale)
                  || u.UserAgenceLinks.Any(l => (AgenceEnableds.Contains(l.IdAgence) && l.Enabled))
               )
        };

        //On doit filter au moins sur des agences principal
        if (AgencePrincipals is not null && AgencePrincipals.Any())
        {
            Expression<Func<User, bool>> agencePrincipalsC = u => AgencePrincipals.Contains(u.IdAgencePrincipale);

            expressions.Add(agencePrincipalsC);
        }
        else
        {
            // Returns early with a never-true predicate. This discards the base predicate and
            // skips every later filter, so the grid stays empty until at least one main agency is
            // chosen.
            return u => false;
        }

        if (!string.IsNullOrWhiteSpace(Multicritere))
        {
            // The search text is normalised once, outside the expression, and the lambda captures
            // the local. For example, "  DuPont " becomes "dupont" and is matched as a substring
            // of any listed field.
            string normalizedMulticritere = Multicritere.ToLower().Trim();

            Expression<Func<User, bool>> multicriteresC = u => u.Identifiant.ToLower().Contains(normalizedMulticritere)
                                                             || u.AgencePrincipale.NomBu.ToLower().Contains(normalizedMulticritere)
                                                             || u.EntrepriseExt.Name.ToLower().Contains(normalizedMulticritere)
                                                             || u.UserAgenceLinks.FirstOrDefault(l => l.IdAgence == u.IdAgencePrincipale)!.Service.Name.ToLower().Contains(normalizedMulticritere)
                                                             || u.Nom.ToLower().Contains(normalizedMulticritere)
                                                             || u.Prenom.ToLower().Contains(normalizedMulticritere)
                                                             || u.Email.ToLower().Contains(normalizedMulticritere);
            expressions.Add(multicriteresC);
        }

        if (Etats is not null && Etats.Any())
        {
            // Only the link to the main agency is checked. With `{ true }`, that link must be
            // enabled. With `{ true, false }`, any main-agency link qualifies whatever its state.
            Expression<Func<User,bool>> etatsC= u => u.UserAgenceLinks.Any(l => Etats.Contains(l.Enabled) && l.IdAgence == u.IdAgencePrincipale);

            expressions.Add(etatsC);
        }

        //Pour les services ont filtre sur les link pour voire si l'utilisateur a le service dans le périmetre demandé de l'utilisateur courant
        if (Services is not null && Services.Any())
        {
            // Unlike the state filter, this checks every enabled link, not just the main agency's
            // link. So a service held through another enabled agency also matches.
            Expression<Func<User, bool>> servicesC = u => u.UserAgenceLinks.Any(l => l.Enabled && Services.Contains(l.IdService));

            expressions.Add(servicesC);
        }

        if (Postes is not null && Postes.Any())
        {
            Expression<Func<User, bool>> postesC = u => Postes.Contains(u.PosteId);

            expressions.Add(postesC);
        }

        if (TypesContrats is not null && TypesContrats.Any())
        {
            Expression<Func<User, bool>> typesContratsC = u => TypesContrats.Contains(u.TypeContratId);

            expressions.Add(typesContratsC);
        }

        if (SousTraitants is not null && SousTraitants.Any())
        {
            Expression<Func<User, bool>> sousTraitantsC = u => SousTraitants.Contains(u.EntrepriseExtId);

            expressions.Add(sousTraitantsC);
        }

        if (RolesPortail is not null && RolesPortail.Any())
        {
            // Each role group becomes its own predicate. A user must therefore hold at least one
            // listed role from every non-empty group, while within a single group any one role is
            // enough.
            Expression<Func<User, bool>> rolesPortailC = u => u.Roles.Any(l => RolesPortail.Contains(l.RoleFullName));

            expressions.Add(rolesPortailC);
        }

        if (RolesCarLoss is not null && RolesCarLoss.Any())
        {
            Expression<Func<User, bool>> rolesCarLossC = u => u.Roles.Any(l => RolesCarLoss.Contains(l.RoleFullName));

            expressions.Add(rolesCarLossC);
        }

        if (RolesWooStok is not null && RolesWooStok.Any())
        {
            Expression<Func<User, bool>> rolesWooStokC = u => u.Roles.Any(l => RolesWooStok.Contains(l.RoleFullName));

            expressions.Add(rolesWooStokC);
        }

        if (RolesConsTruk is not null && RolesConsTruk.Any())
        {
            Expression<Func<User, bool>> rolesConsTrukC = u => u.Roles.Any(l => RolesConsTruk.Contains(l.RoleFullName));

            expressions.Add(rolesConsTrukC);
        }

        if (RolesLoGik is not null && RolesLoGik.Any())
        {
            Expression<Func<User, bool>> rolesLoGikC = u => u.Roles.Any(l => RolesLoGik.Contains(l.RoleFullName));

            expressions.Add(rolesLoGikC);
        }

        if (RolesSoPlanning is not null && RolesSoPlanning.Any())
        {
            Expression<Func<User, bool>> rolesSoPlanningC = u => u.Roles.Any(l => RolesSoPlanning.Contains(l.RoleFullName));

            expressions.Add(rolesSoPlanningC);
        }

        if (RolesCreSus is not null && RolesCreSus.Any())
        {
            Expression<Func<User, bool>> rolesCreSusC = u => u.Roles.Any(l => RolesCreSus.Contains(l.RoleFullName));

            expressions.Add(rolesCreSusC);
        }
        if (RolesKizeo is not null && RolesKizeo.Any())
        {
            // Kizeo roles are matched on `UserKizeoLinks` by enum value, not on `u.Roles` by
            // `RoleFullName` like the other groups.
            Expression<Func<User, bool>> rolesKizeoC = u => u.UserKizeoLinks.Any(l => RolesKizeo.Contains(l.Role));

            expressions.Add(rolesKizeoC);
        }

        if (RolesReports is not null && RolesReports.Any())
        {
            Expression<Func<User, bool>> rolesReportsC = u => u.Roles.Any(l => RolesReports.Contains(l.RoleFullName));

            expressions.Add(rolesReportsC);
        }

        if (RolesOMS is not null && RolesOMS.Any())
        {
            Expression<Func<User, bool>> rolesOMSC = u => u.Roles.Any(l => RolesOMS.Contains(l.RoleFullName));

            expressions.Add(rolesOMSC);
        }

        if (RolesChroNos is not null && RolesChroNos.Any())
        {
            Expression<Func<User, bool>> rolesChroNosC = u => u.Roles.Any(l => RolesChroNos.Contains(l.RoleFullName));

            expressions.Add(rolesChroNosC);
        }

        //Pour les agences prêtes, on filtre uniquement sur les agences qui ne sont pas principales mais pour lesquelles l'utilisateur courant y est rattaché
        //Cela correspond à des agences prêtées
        if (AgencePretes is not null && AgencePretes.Any())
        {
            // A loaned agency is a link that is not to the main agency and is enabled. Links to
            // the main agency are ignored here even when listed.
            Expression<Func<User, bool>> agencePretesC = u=>u.UserAgenceLinks.Any(l=>l.IdAgence!= u.IdAgencePrincipale && l.Enabled && AgencePretes.Contains(l.IdAgence));

            expressions.Add(agencePretesC);
        }

        // Every predicate collected above, including the base predicate, is passed together to
        // `CombineWithAnd`.
        return expressions.ToArray().CombineWithAnd();
    }

    public void ReinitFilters()
    {
        Multicritere = null;
        // Restores the same `{ true }` default the property starts with, rather than an empty
        // state filter.
        Etats = new bool[] { true };
        RolesPortail = Array.Empty<string>();
        RolesLoGik = Array.Empty<string>();
        RolesWooStok = Array.Empty<string>();
        RolesCarLoss = Array.Empty<string>();
        RolesOMS = Array.Empty<string>();
        RolesSoPlanning = Array.Empty<string>();
        RolesConsTruk = Array.Empty<string>();
        RolesCreSus = Array.Empty<string>();
        RolesKizeo = Array.Empty<EKizeoRole>();
        RolesReports = Array.Empty<string>();
        RolesChroNos = Array.Empty<string>();
        // After a reset this is empty, so `GenerateCriteria` returns the never-true predicate
        // until main agencies are chosen again.
        AgencePrincipals = Array.Empty<string>();
        AgencePretes = Array.Empty<string>();
        Services = Array.Empty<string>();
        Postes = Array.Empty<string>();
        TypesContrats = Array.Empty<string>();
        SousTraitants = Array.Empty<string>();
    }

    public IFilterData GetNewFilterEmpty()
    {
        // Differs from a default instance only in `Etats`, which is empty so the state filter is
        // skipped. `AgencePrincipals` and `AgenceEnableds` are still empty, so this instance's
        // criteria match no user.
        return new AnnuaireFilterData()
        {
            Etats = Array.Empty<bool>()
        };
    }
}
