using System.ComponentModel;
using Hydra.Enum.Extents;

namespace Dravotra.Utilisateurs.Models.Entities;

public enum EDravotraTool
{
  [Description("Portail")]
  Portail,
  [Description("LoGik")]
  LoGik,
  [Description("WooStok")]
  WooStok,
  [Description("CarLoss")]
  CarLoss,
  [Description("OMS")]
  OMS,
  [Description("SoPlanning")]
  SoPlanning,
  [Description("ConsTruk")]
  ConsTruk,
  /// <summary>
  /// Members above get implicit values 0 to 6. Moving or inserting one renumbers them. Kizeo and
  /// SharingAccess take 7 and 8; 9 and 12 are unused.
  /// </summary>
  [Description("CreSus")]
  CreSus = 10,
  [Commun, Description("Reports")]
  Reports = 11,
  [Description("QHSE")]
  QHSE = 13,
  [Description("API Commons"), BackOnly]
  APICommons = 14,
  [Description("API Notifications"), BackOnly]
  APINotifications = 15,
  /// <summary>
  /// The only member without a Description.
  /// </summary>
  [BackOnly]
  NoTool = 16,
  [Description("ChroNos")]
  ChroNos = 17,
  [Description("Kizeo")]
  Kizeo = 7,
  [Description("Sharing Access")]
  SharingAccess = 8,
}
