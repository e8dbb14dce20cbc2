/*
 * Role entry of a connected user, with name, identity value and tool. It builds its authorization
 * role object from those values the first time the role is needed.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Roles;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.Login
{
    public class ConnectedUserRole
    {
        public string FullName { get; set; }
        public string IdentityValue { get; set; }
        public EDravotraTool Tool { get; set; }

        /// <summary>
        /// Cached result of Role; excluded from serialization like Role itself.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        private AbstractDravotraRole _role;

        /// <summary>
        /// The factory is called on first access and its result is reused. A null result is retried
        /// on every access.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public AbstractDravotraRole Role => _role ?? (_role = DravotraRoleFactory.MakeRole(FullName, IdentityValue));
    }
}
