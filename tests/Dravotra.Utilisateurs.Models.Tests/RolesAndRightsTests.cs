/*
 * These tests cover the role and right factories. A role or right is rebuilt from its stored type
 * full name and identity value, and its rights are scoped to that value. Further tests check that
 * inherited Portail roles keep their base roles' rights, that API roles grant all or nothing, and
 * that unknown names throw. The last tests check how roles are listed by tool. Round trips through
 * GetTypeAndIdentityValue show that the stored pair rebuilds the same role or right.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Dravotra.Utilisateurs.Models.Roles;
using Dravotra.Utilisateurs.Models.Roles.ApiCommons;
using Dravotra.Utilisateurs.Models.Roles.Kizeo;
using Dravotra.Utilisateurs.Models.Roles.Portail;

namespace Dravotra.Utilisateurs.Models.Tests;

public class RolesAndRightsTests
{
    // Job 1
    [Fact]
    public void A_stored_role_is_rebuilt_and_grants_its_rights_on_its_agency()
    {
        AbstractDravotraRole role = DravotraRoleFactory.MakeRole(typeof(RGestionnairePortail).FullName!, "A1");

        Assert.IsType<RGestionnairePortail>(role);
        Assert.Contains(role.Rights, r => r is AccesAnnuaire && r.ResourceValueIdentity == "A1");
        Assert.True(role.Authorize(new AccesAnnuaire("A1")));
        // SetRoleROC is not among the rights of RGestionnairePortail.
        Assert.False(role.Authorize(new SetRoleROC("A1")));
        // GetTypeAndIdentityValue gives back the same pair MakeRole was called with.
        Assert.Equal((typeof(RGestionnairePortail).FullName!, "A1"), DravotraRoleFactory.GetTypeAndIdentityValue(role));
        Assert.IsType<RGestionnairePortail>(role.Instantiate());
        // Instantiate with a value builds a role of the same type scoped to the new agency.
        Assert.True(role.Instantiate("A2").Authorize(new AccesAnnuaire("A2")));
    }

    [Fact]
    public void A_role_grants_on_its_own_agency_and_a_rebuilt_one_on_the_new_agency_only()
    {
        AbstractDravotraRole role = DravotraRoleFactory.MakeRole(typeof(RAdministrateurKizeo).FullName!, "A1");
        AbstractDravotraRole portail = DravotraRoleFactory.MakeRole(typeof(RUtilisateurPortail).FullName!, "A1");
        var rebuilt = (AbstractDravotraRole)new RGestionnairePortail().Instantiate("A2");
        AbstractDravotraRole remade = DravotraRoleFactory.MakeRole(typeof(RGestionnairePortail).FullName!, "A3");

        // This Kizeo role carries no rights, so it grants nothing.
        Assert.Empty(role.Rights);
        Assert.False(portail.Authorize(new AccesPortail("A2")));
        // A right built without a value is not granted by a role scoped to A1.
        Assert.False(portail.Authorize(new AccesPortail()));
        Assert.All(rebuilt.Rights, r => Assert.Equal("A2", r.ResourceValueIdentity));
        Assert.All(remade.Rights, r => Assert.Equal("A3", r.ResourceValueIdentity));
        // The rebuilt role keeps no right on A1.
        Assert.False(rebuilt.Authorize(new AccesAnnuaire("A1")));
    }

    [Fact]
    public void Inherited_roles_keep_the_rights_of_their_base_roles()
    {
        var gestionnaire = DravotraRoleFactory.MakeRole(typeof(RGestionnairePortail).FullName!, "A1");
        var superviseur = DravotraRoleFactory.MakeRole(typeof(RSuperviseurPortail).FullName!, "A1");
        var evrivo = DravotraRoleFactory.MakeRole(typeof(REvrivoPortail).FullName!, "A1");
        var roc = DravotraRoleFactory.MakeRole(typeof(RRocPortail).FullName!, "A1");

        // Every right of RGestionnairePortail is granted by RSuperviseurPortail, and every right
        // of RSuperviseurPortail by REvrivoPortail. Each also adds its own SetRole right.
        Assert.All(gestionnaire.Rights, r => Assert.True(superviseur.Authorize(r)));
        Assert.All(superviseur.Rights, r => Assert.True(evrivo.Authorize(r)));
        Assert.True(superviseur.Authorize(new SetRoleROC("A1")));
        Assert.True(evrivo.Authorize(new SetRoleEvrivo("A1")));
        Assert.False(superviseur.Authorize(new SetRoleEvrivo("A1")));
        Assert.True(roc.Authorize(new AccesPortail("A1")));
        // RRocPortail grants portal access but not directory access.
        Assert.False(roc.Authorize(new AccesAnnuaire("A1")));
    }

    [Fact]
    public void The_api_roles_grant_everything_or_nothing()
    {
        var admin = DravotraRoleFactory.MakeRole(typeof(RAdminApi).FullName!, "A1");
        var none = DravotraRoleFactory.MakeRole(typeof(RNoAccessApi).FullName!, "A1");

        // RAdminApi grants even on a value that is not its agency.
        Assert.True(admin.Authorize(new AccesAnnuaire("elsewhere")));
        Assert.False(none.Authorize(new AccesAnnuaire("A1")));
    }

    [Fact]
    public void An_unknown_role_or_right_name_throws()
    {
        // ThrowsAny also accepts derived exceptions such as ArgumentNullException.
        Assert.ThrowsAny<ArgumentException>(() => DravotraRoleFactory.MakeRole("Dravotra.Utilisateurs.Models.Roles.RInconnu", "A1"));
        // Written with a dot, the nested type's name is not found. A nested type's full name uses
        // +, as the next test shows.
        Assert.ThrowsAny<ArgumentException>(() => DravotraRightFactory.MakeRight("Dravotra.Utilisateurs.Models.Rights.CommunsRights.ReadUser", "A1"));
    }

    // Job 2
    [Fact]
    public void A_stored_right_is_rebuilt_from_its_name_and_value()
    {
        AbstractDravotraRight right = DravotraRightFactory.MakeRight("Dravotra.Utilisateurs.Models.Rights.CommunsRights+ReadUser", "A1");
        AbstractDravotraRight plain = DravotraRightFactory.MakeRight(typeof(AccesOMS).FullName!, "A2");

        Assert.IsType<CommunsRights.ReadUser>(right);
        Assert.Equal(("Dravotra.Utilisateurs.Models.Rights.CommunsRights+ReadUser", "A1"), DravotraRightFactory.GetTypeAndIdentityValue(right));
        Assert.Equal((typeof(AccesOMS).FullName, "A2"), DravotraRightFactory.GetTypeAndIdentityValue(plain));
        var copy = Assert.IsType<CommunsRights.ReadUser>(right.Instantiate("A3"));
        Assert.Equal("A3", copy.ResourceValue);
        // Instantiate without a value leaves ResourceValue null.
        Assert.Null(Assert.IsType<CommunsRights.ReadUser>(right.Instantiate()).ResourceValue);
    }

    // Job 3
    [Fact]
    public void The_roles_of_a_tool_are_listed_with_their_display_data()
    {
        var roles = DravotraRoleFactory.GetRolesByTool(EDravotraTool.Portail, "A1").ToList();

        // Types are sorted by name so the comparison does not depend on the order the factory
        // lists them in.
        Assert.Equal(
            new[] { typeof(REvrivoPortail), typeof(RGestionnairePortail), typeof(RPasAccesPortail), typeof(RRocPortail), typeof(RSuperviseurPortail), typeof(RUtilisateurPortail) },
            roles.Select(r => r.GetType()).OrderBy(t => t.Name));
        Assert.All(roles, r => Assert.Equal("A1", r.ResourceValueIdentity));
        // Exactly one Portail role is the default. It is expected to have priority 0.
        AbstractDravotraRole byDefault = Assert.Single(roles, r => r.Default);
        Assert.Equal(("Pas d'accès", 0, "#6c757d"), (byDefault.DisplayName, byDefault.Priority, byDefault.HexaColor));
        // Reports is a common tool and Portail is not.
        Assert.True(EDravotraTool.Reports.IsCommun());
        Assert.False(EDravotraTool.Portail.IsCommun());
    }

    [Fact]
    public void The_kizeo_roles_are_listed_under_the_kizeo_tool()
    {
        var roles = DravotraRoleFactory.GetRolesByTool(EDravotraTool.Kizeo, "A1").ToList();

        // The Kizeo tool lists five roles, with RPasAccesKizeo as the single default.
        Assert.Equal(5, roles.Count);
        Assert.All(roles, r => Assert.IsAssignableFrom<AbstractKizeoRole>(r));
        Assert.IsType<RPasAccesKizeo>(Assert.Single(roles, r => r.Default));
    }
}
