/*
 * Kizeo access levels, each with a label, a display order equal to its value, and a hex color
 * without a leading #.
 */
using System.ComponentModel;
using Hydra.Enum.Attribute;

namespace Dravotra.Utilisateurs.Models.Entities;

public enum EKizeoRole
{
  [Description("Pas d'accès"), EnumDisplayOrder(0),ColorEnum("6c757d")]
  PasAcces = 0,
  [Description("Utilisateur"), EnumDisplayOrder(1),ColorEnum("4A864D")]
  Utilisateur = 1,
  [Description("Chef d'équipe"), EnumDisplayOrder(2),ColorEnum("2F75B5")]
  ChefEquipe = 2,
  /// <summary>
  /// Shares the blue color of ChefEquipe, so color alone does not tell them apart.
  /// </summary>
  [Description("Chef d'équipe + Utilisateur"), EnumDisplayOrder(3),ColorEnum("2F75B5")]
  ChefEquipeUtilisateur = 3,
  [Description("Administrateur"), EnumDisplayOrder(4),ColorEnum("FF0000")]
  Administrateur = 4,
}
