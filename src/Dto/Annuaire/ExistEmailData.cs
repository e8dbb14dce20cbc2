/*
 * Holds the result of checking whether an email is already in use, and builds the French
 * confirmation text shown when it is. UserExistEmailData is the per-account projection from User,
 * filled through its Mapper.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Nabu.Data.Querying;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Text.Json.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire
{
    public class ExistEmailData
    {
        public bool MailExist { get; set; }   
        /// <summary>
        /// Starts empty, so GetMessage lists no accounts when none were assigned.
        /// </summary>
        public IEnumerable<UserExistEmailData> Users { get; set; } = [];

        public string GetMessage()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Cet email est déjà utilisé pour le(s) compte(s) suivant(s) :");
            foreach (var user in Users)
            {
                sb.AppendLine($"   - {user.Identifiant} : {user.Nom} {user.Prenom}");
            }
            // Blank line separating the account list from the closing question; each account line
            // above is indented with three spaces and ends with a newline.
            sb.AppendLine();
            sb.AppendLine("Êtes-vous sûr de vouloir utiliser cet email ?");
            return sb.ToString();
        }

    }

    public class UserExistEmailData : ISelectMapper<User, UserExistEmailData>
    {
        public string Identifiant { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public Expression<Func<User, UserExistEmailData>> Mapper =>
                              u => new UserExistEmailData()
                              {
                                  Identifiant = u.Identifiant,
                                  Nom = u.Nom,
                                  Prenom = u.Prenom,
                              };
    }
}
