// The README's example: the calling program's part. It builds a small directory in memory, shows
// each signed-in user and two of their rights, then checks a right on a service's agency through
// the stand-in authorization service and dao of stubs/.
using System.Security.Claims;
using Dravotra.Utilisateurs.Models.Dto.Login;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Extents;
using Dravotra.Utilisateurs.Models.Rights;
using Dravotra.Utilisateurs.Models.Roles;
using Dravotra.Utilisateurs.Models.Roles.Portail;
using Humbaba.Authorization.Services;
using Nabu.Data;

// Each service points to its agency through IdAgence. RH belongs to Lyon and Travaux to Paris, and
// the check at the end of the loop relies on these ids.
var lyon = new Agence { Id = "A1", NomBu = "Lyon" };
var paris = new Agence { Id = "A2", NomBu = "Paris" };
var rh = new Service { Id = "S1", Name = "RH", IdAgence = lyon.Id };
var travaux = new Service { Id = "S2", Name = "Travaux", IdAgence = paris.Id };

// The link sets the agency id, the agency object and the service id, and is enabled. It does not
// set a Service object.
UserAgenceLink Link(Agence agence, Service service) => new() { IdAgence = agence.Id, Agence = agence, IdService = service.Id, Enabled = true };
// A role is stored as its type's full name plus the agency id it is scoped to. The role factory
// rebuilds a role from that same pair.
Role PortailRole<TRole>(Agence agence) => new() { RoleFullName = typeof(TRole).FullName, RoleIdentityValue = agence.Id, Tool = EDravotraTool.Portail };

// U1 holds RGestionnairePortail on Lyon and RUtilisateurPortail on Paris. U2 holds only
// RUtilisateurPortail on Paris.
User[] users =
[
    new() { Id = "U1", Nom = "Dupont", Prenom = "Jeanne", IdAgencePrincipale = lyon.Id, AgencePrincipale = lyon,
            UserAgenceLinks = [Link(lyon, rh), Link(paris, travaux)],
            Roles = [PortailRole<RGestionnairePortail>(lyon), PortailRole<RUtilisateurPortail>(paris)] },
    new() { Id = "U2", Nom = "Martin", Prenom = "Paul", IdAgencePrincipale = paris.Id, AgencePrincipale = paris,
            UserAgenceLinks = [Link(paris, travaux)],
            Roles = [PortailRole<RUtilisateurPortail>(paris)] },
];

// Compiling the projection expression turns it into a delegate, so it can run on these in-memory
// users instead of inside a query.
var mapper = new ConnectedUserInfo().Mapper.Compile();
// The service keys its roles by type full name and only uses them as templates. For each claim
// whose type matches a key, it calls Instantiate with the claim's value. That is why the scope
// given here can be null. Two roles of the same name would make ToDictionary throw.
var authorizationService = new HumbabaAuthorizationService(DravotraRoleFactory.GetRolesByTool(EDravotraTool.Portail, null!));
var dao = new MemoryDao([rh, travaux]);

foreach (User user in users)
{
    ConnectedUserInfo info = mapper(user);
    Console.WriteLine($"{info.DisplayName}, agence principale {info.AgencePrincipaleName}");
    Console.WriteLine($"  agences : {string.Join(", ", info.AgenceEnables.Select(a => a.AgenceName))}");
    Console.WriteLine($"  rôles : {string.Join(", ", info.Roles.Select(r => $"{r.Role.DisplayName} ({r.IdentityValue})"))}");
    Console.WriteLine($"  annuaire de Lyon : {info.Authorize(new AccesAnnuaire(lyon.Id))}, portail de Paris : {info.Authorize(new AccesPortail(paris.Id))}");

    // Each role becomes one claim. The claim type is the role's full name and the claim value is
    // its scope. This matches how the authorization service looks up and instantiates roles.
    var claims = new ClaimsPrincipal(new ClaimsIdentity(info.Roles.Select(r => new Claim(r.FullName, r.IdentityValue))));
    foreach (Service service in new[] { rh, travaux })
    {
        // Both services were given an agency id when they were created, which the null-forgiving
        // operator relies on.
        bool granted = await authorizationService.AuthorizeAsync<Service, AccesParametrageService>(dao, service.IdAgence!, service.Id, claims);
        Console.WriteLine($"  paramétrage du service {service.Name} : {granted}");
    }
}
