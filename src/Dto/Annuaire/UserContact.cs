/*
 * Contact row holding a user's tools and roles as sequences, plus comma-joined display strings
 * computed on each read.
 */
using System.Collections.Generic;
using System.Linq;
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Roles;
using Hydra.Enum.Extents;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire;

public class UserContact
{
  public IEnumerable<EDravotraTool> Tool { get; set; }
  public string DisplayTool => string.Join(", ", Tool.Select(t => t.GetDescription()));
  public IEnumerable<string> Role { get; set; }
  /// <summary>
  /// Distinct drops repeated display names, so two role codes with the same name appear once.
  /// </summary>
  public string DisplayRole => string.Join ( ", ", Role.Select(r => DravotraRoleFactory.MakeRole(r, null).DisplayName).Distinct() );
  public string Nom { get; set; }
  public string Prenom { get; set; }
  public string Email { get; set; }
  public string Phone { get; set; }
}
