/*
 * Post type with implicit values Agence = 0 and Chantier = 1.
 */
using System.ComponentModel;

namespace Dravotra.Utilisateurs.Models.Entities;

public enum ETypePoste
{
  [Description("Agence")]
  Agence,
  [Description("Chantier")]
  Chantier,
}
