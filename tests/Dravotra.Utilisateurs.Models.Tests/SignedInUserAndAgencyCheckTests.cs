/*
 * Tests that a user mapped through ConnectedUserInfo's compiled Mapper keeps only the roles and
 * agencies of enabled agency links, unless it is an API user. They also test that
 * HumbabaAuthorizationService checks a right first on the resource value and then on the agency of
 * the entity loaded through an IDao. The service tests share one static principal, service and
 * in-memory store.
 */
using System.Security.Claims;
using Dravotra.Utilisateurs.Models.Dto.Login;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Extents;
using Dravotra.Utilisateurs.Models.Rights;
using Dravotra.Utilisateurs.Models.Roles;
using Dravotra.Utilisateurs.Models.Roles.LoGik;
using Dravotra.Utilisateurs.Models.Roles.Portail;
using Humbaba.Authorization.Services;
using Nabu.Data;
using Nabu.Data.Models;
using System.Linq.Expressions;

namespace Dravotra.Utilisateurs.Models.Tests;

public class SignedInUserAndAgencyCheckTests
{
    /// <summary>
    /// Role identity values are agency ids, so the Portail role on A1 belongs to the enabled link
    /// and the LoGik role on A2 to the disabled one.
    /// </summary>
    private static User MakeUser(EUserType type = EUserType.USER)
    {
        var lyon = new Agence { Id = "A1", NomBu = "Lyon" };
        var paris = new Agence { Id = "A2", NomBu = "Paris" };
        return new User
        {
            Id = "U1", Identifiant = "jdupont", Nom = "Dupont", Prenom = "Jeanne", UserType = type,
            IdAgencePrincipale = "A1", AgencePrincipale = lyon,
            UserAgenceLinks =
            [
                new UserAgenceLink { IdAgence = "A1", Agence = lyon, IdService = "S1", Enabled = true },
                new UserAgenceLink { IdAgence = "A2", Agence = paris, IdService = "S2", Enabled = false },
            ],
            Roles =
            [
                new Role { RoleFullName = typeof(RGestionnairePortail).FullName, RoleIdentityValue = "A1", Tool = EDravotraTool.Portail },
                new Role { RoleFullName = typeof(RUtilisateurLoGik).FullName, RoleIdentityValue = "A2", Tool = EDravotraTool.LoGik },
            ],
        };
    }

    // Job 4
    [Fact]
    public void The_signed_in_user_holds_the_roles_of_its_enabled_agencies()
    {
        // Mapper is an expression, so it is compiled before being applied to an in-memory User.
        ConnectedUserInfo info = new ConnectedUserInfo().Mapper.Compile()(MakeUser());

        Assert.Equal(("Dupont Jeanne", "A1", "Lyon"), (info.DisplayName, info.AgencePrincipaleId, info.AgencePrincipaleName));
        ConnectedUserAgence agence = Assert.Single(info.AgenceEnables);
        Assert.Equal(("A1", "Lyon", "S1"), (agence.AgenceId, agence.AgenceName, agence.ServiceId));
        Assert.Equal(typeof(RGestionnairePortail).FullName, Assert.Single(info.Roles).FullName);
        Assert.True(info.Authorize(new AccesAnnuaire("A1")));
        // A2 is refused because its only role went away with the disabled link.
        Assert.False(info.Authorize(new AccesAnnuaire("A2")));
        Assert.False(info.Authorize(new AccesLoGik("A2")));
    }

    [Fact]
    public void An_api_user_keeps_every_role_and_no_role_grants_nothing()
    {
        // With API_USER the enabled-link filter does not apply, so both roles stay and the LoGik
        // right on A2 is granted.
        ConnectedUserInfo info = new ConnectedUserInfo().Mapper.Compile()(MakeUser(EUserType.API_USER));

        Assert.Equal(2, info.Roles.Length);
        Assert.True(info.Authorize(new AccesLoGik("A2")));
        // An empty role array must deny, not throw or grant.
        Assert.False(new ConnectedUserInfo { Roles = [] }.Authorize(new AccesAnnuaire("A1")));
    }

    private static readonly HumbabaAuthorizationService AuthorizationService = new(DravotraRoleFactory.GetRolesByTool(EDravotraTool.Portail, null!));

    /// <summary>
    /// The claim type is the role's full name and the value the agency id, matching RoleFullName
    /// and RoleIdentityValue on Role.
    /// </summary>
    private static readonly ClaimsPrincipal GestionnaireOfLyon = new(new ClaimsIdentity([new Claim(typeof(RGestionnairePortail).FullName!, "A1")]));

    /// <summary>
    /// S1 belongs to A1 and S2 to A2, while S9 is absent on purpose.
    /// </summary>
    private static readonly MemoryDao Dao = new([new Service { Id = "S1", IdAgence = "A1" }, new Service { Id = "S2", IdAgence = "A2" }]);

    // Job 5
    [Fact]
    public async Task A_right_is_checked_on_the_resource_and_on_the_entitys_agency()
    {
        Assert.True(await AuthorizationService.AuthorizeAsync<Service, AccesParametrageService>(Dao, "A1", "S1", GestionnaireOfLyon));
        // S2 passes the resource check on A1 but its agency is A2, and S9 fails because no entity
        // is found.
        Assert.False(await AuthorizationService.AuthorizeAsync<Service, AccesParametrageService>(Dao, "A1", "S2", GestionnaireOfLyon));
        Assert.False(await AuthorizationService.AuthorizeAsync<Service, AccesParametrageService>(Dao, "A1", "S9", GestionnaireOfLyon));
    }

    [Fact]
    public async Task The_agency_is_not_looked_up_when_the_resource_check_fails()
    {
        // Resource A2 already fails against the A1 claim, so a lookup would throw instead of
        // returning false.
        Assert.False(await AuthorizationService.AuthorizeAsync<Service, AccesParametrageService>(new UnreachableDao(), "A2", "S2", GestionnaireOfLyon));
    }

    private class UnreachableDao : IDao
    {
        public Task<TResult?> SelectFirstOrDefaultAsync<T, TResult>(Expression<Func<T, bool>> where, Expression<Func<T, TResult>> select) where T : Entity
            => throw new InvalidOperationException("the agency was looked up");
    }
}
