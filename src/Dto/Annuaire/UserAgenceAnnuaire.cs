/*
 * Flat directory row linking a user to one agency, with service, subcontractor, post, flags and
 * role names.
 */
using System.Collections.Generic;

namespace Dravotra.Utilisateurs.Models.Dto.Annuaire;

public class UserAgenceAnnuaire
{
  public string UserId { get; set; }
  public string Identifiant { get; set; }
  public string AgenceNom { get; set; }
  public string AgenceId { get; set; }
  public string Service { get; set; }
  public string SousTraitant { get; set; }
  public string Poste { get; set; }
  public bool Enabled { get; set; }
  public bool IsROC { get; set; }
  /// <summary>
  /// Always false here; virtual so a derived row can mark itself principal.
  /// </summary>
  public virtual bool IsPrincipal => false;
  public List<string> RoleFullNames { get; set; } = [];
}
