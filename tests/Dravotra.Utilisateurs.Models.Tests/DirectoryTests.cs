/*
 * These tests cover the directory DTOs. They build five in-memory users seen from the Lyon agency
 * and apply AnnuaireFilterData's specification with LINQ to objects: criteria first, then the
 * ordering, then Skip. Other tests check the mapped directory entry, the Excel export rows, a
 * contact's display text and the duplicate-email message. The agencies and services are shared
 * static objects that no test mutates. Directory() builds new users on every call, so one test's
 * changes never reach another.
 */
using Basilic.Attributes;
using Dravotra.Utilisateurs.Models.Dto.Annuaire;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Roles.LoGik;
using Dravotra.Utilisateurs.Models.Roles.Portail;

namespace Dravotra.Utilisateurs.Models.Tests;

public class DirectoryTests
{
    private static readonly Agence Lyon = new() { Id = "A1", NomBu = "Lyon" };
    private static readonly Agence Paris = new() { Id = "A2", NomBu = "Paris" };
    private static readonly Agence Nice = new() { Id = "A3", NomBu = "Nice" };
    private static readonly Service Rh = new() { Id = "S1", Name = "RH" };
    private static readonly Service Travaux = new() { Id = "S2", Name = "Travaux" };
    /// <summary>
    /// This is the stored form of the role: its type's full name, as the role entity and the
    /// filters hold it.
    /// </summary>
    private static readonly string Gestionnaire = typeof(RGestionnairePortail).FullName!;

    /// <summary>
    /// A link is enabled unless the caller asks otherwise, so each disabled link in the fixtures is
    /// explicit.
    /// </summary>
    private static UserAgenceLink Link(Agence agence, Service service, bool enabled = true)
        => new() { IdAgence = agence.Id, Agence = agence, IdService = service.Id, Service = service, Enabled = enabled };

    private static Role RoleOn(string fullName, Agence agence, EDravotraTool tool = EDravotraTool.Portail)
        => new() { RoleFullName = fullName, RoleIdentityValue = agence.Id, Tool = tool };

    /// <summary>
    /// The defaults P0, T0 and E0 are shared by every user. Giving one user a different value makes
    /// that user the only match for that criterion. Each email is built from the user's id, which
    /// the multicriteria search at the end of the criterion test relies on.
    /// </summary>
    private static User MakeUser(string id, string nom, Agence main, params UserAgenceLink[] links) => new()
    {
        Id = id, Identifiant = "id" + id, Nom = nom, Prenom = "Prenom" + id, Email = id + "@dravotra.fr",
        IdAgencePrincipale = main.Id, AgencePrincipale = main,
        EntrepriseExtId = "E0", EntrepriseExt = new EntrepriseExt { Id = "E0", Name = "Interne" },
        PosteId = "P0", TypeContratId = "T0",
        UserAgenceLinks = links.ToList(),
    };

    /// <summary>
    /// Seen from Lyon: U1 (main agency Lyon), U2 (disabled there), U3 (lent to Lyon), U4 (an API
    /// account), U5 (only a disabled link to Lyon).
    /// </summary>
    private static User[] Directory()
    {
        // U1 is the only user with poste P1, a Portail role and a Kizeo admin link. U3 is the only
        // user with contract T1 and subcontractor E1, and it reaches Lyon through a secondary
        // link.
        User u1 = MakeUser("U1", "Dupont", Lyon, Link(Lyon, Rh));
        u1.PosteId = "P1";
        u1.Roles = [RoleOn(Gestionnaire, Lyon)];
        u1.UserKizeoLinks = [new UserKizeoLink { Role = EKizeoRole.Administrateur }];
        User u3 = MakeUser("U3", "Martin", Paris, Link(Paris, Travaux), Link(Lyon, Rh));
        u3.TypeContratId = "T1";
        u3.EntrepriseExtId = "E1";
        User u4 = MakeUser("U4", "Api", Lyon, Link(Lyon, Rh));
        u4.UserType = EUserType.API_USER;
        return [u1, MakeUser("U2", "Bernard", Lyon, Link(Lyon, Rh, false)), u3, u4, MakeUser("U5", "Petit", Nice, Link(Nice, Travaux), Link(Lyon, Rh, false))];
    }

    /// <summary>
    /// AgenceEnableds holds the agency the search is made from. AgencePrincipals lists the main
    /// agencies to admit, and all three are given.
    /// </summary>
    private static AnnuaireFilterData SeenFromLyon() => new() { AgenceEnableds = ["A1"], AgencePrincipals = ["A1", "A2", "A3"] };

    /// <summary>
    /// The order of steps matters: Skip must come after the ordering to give a page. PageSize is
    /// not applied here, so only the skip is tested. The null-forgiving operators assume
    /// GetSpecification always sets both the criteria and the ordering.
    /// </summary>
    private static string[] Search(AnnuaireFilterData filter)
    {
        var specification = filter.GetSpecification();
        IQueryable<User> users = Directory().AsQueryable().Where(specification.Criteria!);
        users = specification.IsOrderByDescending ? users.OrderByDescending(specification.OrderByExpression!) : users.OrderBy(specification.OrderByExpression!);
        return users.Skip(filter.Skip).Select(u => u.Id).ToArray();
    }

    // Job 6
    [Fact]
    public void The_directory_search_admits_the_users_of_the_criteria_in_the_asked_order()
    {
        AnnuaireFilterData filter = SeenFromLyon();
        filter.OrderedBy = "@Nom desc";

        // By default only U1 and U3 are expected. U2 and U5 have only a disabled link to Lyon, and
        // U4 is an API account. Descending by Nom puts U3 before U1, and the leading @ in the
        // order string is accepted.
        Assert.Equal(["U3", "U1"], Search(filter));
        Assert.Equal(("Nom", true), (filter.OrderField, filter.IsOrderByDescending));
        // The padding and the upper case still match U1's surname, so the search text is expected
        // to be trimmed and compared without case.
        filter.Multicritere = " DUP ";
        Assert.Equal(["U1"], Search(filter));
        // Pages count from zero: page 1 with size 1 gives Skip = 1 × 1 = 1. That drops U3 from
        // [U3, U1] and leaves U1.
        filter.CurrentPage = 1;
        filter.PageSize = 1;
        filter.Multicritere = null;
        Assert.Equal(1, filter.Skip);
        Assert.Equal(["U1"], Search(filter));
    }

    [Fact]
    public void The_search_finds_nothing_without_a_main_agency_and_leaves_out_users_not_seen()
    {
        AnnuaireFilterData filter = SeenFromLyon();
        // An empty list of main agencies admits nobody rather than everybody.
        filter.AgencePrincipals = [];
        Assert.Empty(Search(filter));

        // GetNewFilterEmpty returns a base type, hence the cast. With the same agencies U2 now
        // appears, so the empty filter lacks the default state criterion that kept disabled users
        // out. U4 and U5 stay excluded.
        filter = (AnnuaireFilterData)SeenFromLyon().GetNewFilterEmpty();
        filter.AgenceEnableds = ["A1"];
        filter.AgencePrincipals = ["A1", "A2", "A3"];
        Assert.Equal(["U1", "U2", "U3"], Search(filter));
    }

    [Fact]
    public void Each_criterion_narrows_the_search()
    {
        // Each criterion starts from a fresh default filter, so every assertion tests one
        // criterion alone.
        string[] SearchWith(Action<AnnuaireFilterData> criterion)
        {
            AnnuaireFilterData filter = SeenFromLyon();
            criterion(filter);
            return Search(filter);
        }

        // Asking for state false keeps only U2, whose Lyon link is disabled. U5 is still left out.
        Assert.Equal(["U2"], SearchWith(f => f.Etats = [false]));
        Assert.Equal(["U3"], SearchWith(f => f.AgencePretes = ["A1"]));
        // U3 has S2 only on its Paris link, yet it matches. The service criterion is therefore
        // expected to look at all of a user's links.
        Assert.Equal(["U3"], SearchWith(f => f.Services = ["S2"]));
        Assert.Equal(["U1"], SearchWith(f => f.Postes = ["P1"]));
        Assert.Equal(["U3"], SearchWith(f => f.TypesContrats = ["T1"]));
        Assert.Equal(["U3"], SearchWith(f => f.SousTraitants = ["E1"]));
        Assert.Equal(["U1"], SearchWith(f => f.RolesPortail = [Gestionnaire]));
        Assert.Equal(["U1"], SearchWith(f => f.RolesKizeo = [EKizeoRole.Administrateur]));
        Assert.Equal(["U3"], SearchWith(f => f.Multicritere = "U3@DRAVOTRA"));
    }

    [Fact]
    public void The_order_falls_back_to_the_id_and_reinit_restores_the_defaults()
    {
        AnnuaireFilterData filter = SeenFromLyon();
        // An unknown field falls back to ordering by id but keeps the descending direction, so U3
        // comes before U1. With no direction given, the order is ascending.
        filter.OrderedBy = "Inconnu desc";
        Assert.Equal(["U3", "U1"], Search(filter));
        filter.OrderedBy = "Service";
        Assert.Equal(["U1", "U3"], Search(filter));

        filter.Etats = [false];
        filter.Multicritere = "x";
        filter.AgencePretes = ["A1"];
        // After reinit the main and lent agency lists are empty. By the earlier test, a search
        // then finds nothing until agencies are set again.
        filter.ReinitFilters();
        Assert.Equal([true], filter.Etats);
        Assert.Null(filter.Multicritere);
        Assert.Empty(filter.AgencePrincipals);
        Assert.Empty(filter.AgencePretes);
    }

    // Job 7
    [Fact]
    public void A_directory_entry_shows_the_main_agency_and_the_enabled_secondary_ones()
    {
        // The disabled Nice link must not appear among the secondary agencies.
        User user = MakeUser("U1", "Dupont", Lyon, Link(Lyon, Rh), Link(Paris, Travaux), Link(Nice, Travaux, false));
        // The SharingAccess role is left out of RoleFullNames. The ROC role on Paris is listed
        // under the Paris entry, yet IsROC is still true on the main entry.
        user.Roles = [RoleOn(Gestionnaire, Lyon), RoleOn("Partage", Lyon, EDravotraTool.SharingAccess), RoleOn(typeof(RRocPortail).FullName!, Paris)];
        user.UserKizeoLinks = [new UserKizeoLink { Role = EKizeoRole.ChefEquipe }];

        UserAnnuaire entry = new UserAnnuaire().Mapper.Compile()(user);

        // A tuple comparison checks all five fields in one assertion.
        Assert.Equal(("A1", "Lyon", "RH", true, true), (entry.AgenceId, entry.AgenceNom, entry.Service, entry.Enabled, entry.IsROC));
        Assert.Equal([Gestionnaire], entry.RoleFullNames);
        UserAgenceAnnuaire paris = Assert.Single(entry.AgencesSecondairesData);
        Assert.Equal(("A2", "Travaux", typeof(RRocPortail).FullName), (paris.AgenceId, paris.Service, Assert.Single(paris.RoleFullNames)));
        Assert.Equal([EKizeoRole.ChefEquipe], entry.RolesKizeos);
    }

    // Job 8
    [Fact]
    public void The_export_gives_one_row_per_agency_with_the_roles_held_there()
    {
        var suivi = new TableauDeBord { Name = "Suivi" };
        var achats = new TableauDeBord { Name = "Achats" };
        // The user's main agency is Paris. The Lyon link is disabled, so the Lyon row is expected
        // to show Non for both Principal and Actif.
        User user = MakeUser("U1", "Dupont", Paris, Link(Paris, Travaux), Link(Lyon, Rh, false));
        user.Roles = [RoleOn(Gestionnaire, Paris), RoleOn(typeof(RAdministrateurLoGik).FullName!, Lyon, EDravotraTool.LoGik)];
        user.UserKizeoLinks = [new UserKizeoLink { Role = EKizeoRole.Administrateur }, new UserKizeoLink { Role = EKizeoRole.Utilisateur }];
        user.TableauDeBords = [suivi];
        user.UserTableauDeBordLinks = [new UserTableauDeBordLink { TableauDeBord = suivi }];
        // Suivi is reachable three ways: directly, through a dashboard link, and through the
        // service. Achats is reachable only through the service.
        user.Services = [new Service { TableauDeBords = [achats, suivi] }];

        var rows = ExportExcelAnnuaireMapper.Build(user).ToList();

        // There is one row per link, disabled ones included, and rows are ordered by agency name.
        Assert.Equal(["Lyon", "Paris"], rows.Select(r => r.Agence));
        // Lyon has no Portail role, so RolePortail is null. RoleLogik shows the display name of
        // the LoGik role held there.
        Assert.Equal(("Non", "Non", "RH", null, "Administrateur"), (rows[0].IsPrincipal, rows[0].Actif, rows[0].Service, rows[0].RolePortail, rows[0].RoleLogik));
        Assert.Equal(("Oui", "Oui", "Gestionnaire", null), (rows[1].IsPrincipal, rows[1].Actif, rows[1].RolePortail, rows[1].RoleLogik));
        Assert.Equal(("idU1", "Interne"), (rows[1].Identifiant, rows[1].EntrepriseExterne));
        // Each Kizeo role is followed by a newline, the last one included.
        Assert.Equal($"Administrateur{Environment.NewLine}Utilisateur{Environment.NewLine}", rows[0].RoleKizeo);
        // Suivi appears once even though it is reachable three ways, and it comes before Achats.
        Assert.Equal($"Suivi{Environment.NewLine}Achats{Environment.NewLine}", rows[0].TableauDeBord);
        var header = typeof(ExportExcelAnnuaireData).GetProperty(nameof(ExportExcelAnnuaireData.RolePortail))!.GetCustomAttributes(typeof(ExcelPropertyAttribute), false);
        Assert.Equal("Rôle Portail", Assert.IsType<ExcelPropertyAttribute>(Assert.Single(header)).HeaderName);
    }

    // Job 9
    [Fact]
    public void A_contact_shows_its_tools_and_its_role_names_once()
    {
        var contact = new UserContact
        {
            Tool = [EDravotraTool.Portail, EDravotraTool.APICommons],
            Role = [typeof(RAdministrateurLoGik).FullName!, Gestionnaire, typeof(Roles.CarLoss.RAdministrateurCarLoss).FullName!],
        };

        // Tools are shown by their enum description, joined with a comma and a space.
        Assert.Equal("Portail, API Commons", contact.DisplayTool);
        // The LoGik and CarLoss administrator roles both display as Administrateur and are shown
        // once, so three role names give two entries.
        Assert.Equal("Administrateur, Gestionnaire", contact.DisplayRole);
    }

    // Job 10
    [Fact]
    public void The_email_warning_lists_each_account_using_it()
    {
        var mapper = new UserExistEmailData().Mapper.Compile();
        // Only U1 and U2 are mapped into the warning.
        var data = new ExistEmailData { MailExist = true, Users = Directory().Take(2).Select(mapper).ToList() };

        string message = data.GetMessage();

        // Each account gets its own line, indented by three spaces, giving its identifiant,
        // surname and first name.
        Assert.Contains("   - idU1 : Dupont PrenomU1", message);
        Assert.Contains("   - idU2 : Bernard PrenomU2", message);
        Assert.StartsWith("Cet email est déjà utilisé", message);
    }
}
