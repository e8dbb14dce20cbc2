/*
 * Session view of a logged-in user, projected from a User entity by the Mapper expression and
 * checked against authorization requirements through its roles. The projection flattens identity,
 * principal agency, roles and enabled agency links into arrays. Each role then builds its own
 * authorization object when Authorize asks for it.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;
using Nabu.Data.Querying;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.Login
{
    public class ConnectedUserInfo : ISelectMapper<User, ConnectedUserInfo>
    {
        public DateTime? Expire { get; set; }
        public string UserId { get; set; }
        public string Identifiant { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string? AgencePrincipaleId { get; set; }
        public string? AgencePrincipaleName { get; set; }
        public bool IsConnected { get; set; }
        public bool MfaEnabled { get; set; }
        public ConnectedUserRole[] Roles { get; set; }
        public ConnectedUserAgence[] AgenceEnables { get; set; }

        /// <summary>
        /// Expression tree rather than a delegate. DisplayName is Nom, a space, then Prenom, and
        /// IsConnected is always true. Expire is not set here, so it stays null. API_USER users
        /// keep every role. Other users keep a role only if its RoleIdentityValue equals the
        /// IdAgence of an enabled agency link. For example, with link A enabled and link B
        /// disabled, a role whose identity is "B" is dropped. AgenceEnables lists only enabled
        /// links.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public Expression<Func<User, ConnectedUserInfo>> Mapper => user => new ConnectedUserInfo
        {
            UserId = user.Id,
            Identifiant = user.Identifiant,
            Email = user.Email,
            DisplayName = string.Format("{0} {1}", user.Nom, user.Prenom),
            IsConnected = true,
            AgencePrincipaleName = user.AgencePrincipale.NomBu,
            AgencePrincipaleId = user.IdAgencePrincipale,
            Roles = user.Roles
                        .Where(r => user.UserType == EUserType.API_USER
                                 || user.UserAgenceLinks.Where(l => l.Enabled).Select(l => l.IdAgence).Contains(r.RoleIdentityValue)
                        )
                        .Select(r => new ConnectedUserRole
                        {
                            FullName = r.RoleFullName,
                            IdentityValue = r.RoleIdentityValue,
                            Tool = r.Tool
                        }).ToArray(),
            AgenceEnables = user.UserAgenceLinks
                                .Where(l => l.Enabled)
                                .Select(l => new ConnectedUserAgence
                                {
                                    AgenceId = l.IdAgence,
                                    AgenceName = l.Agence.NomBu,
                                    ServiceId = l.IdService
                                }).ToArray(),
            MfaEnabled = user.AuthenticatorEnabled
        };

        /// <summary>
        /// True when at least one role authorizes the requirement; an empty Roles array gives
        /// false.
        /// </summary>
        public bool Authorize(IHumbabaAuthorize requirement) => Roles.Any(r => r.Role.Authorize(requirement));
    }
}
