/*
 * Maps one row linking a user to a dashboard and an agency, stored through Entity Framework Core
 * in the utilisateurs schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;

/// <summary>
/// The unique index covers only user and dashboard, so the same pair cannot appear twice, even
/// under a different agency.
/// </summary>
[Table("tableau_de_bords_oms", Schema = "utilisateurs")]
[Index(nameof(IdUser), [nameof(IdTableauDeBord)], IsUnique = true)]
public class TableauDeBordOMS : Entity, IAgencySpecificEntity, IAgencySpecifiedEntity
{
    public string IdUser { get; set; }
    [ForeignKey(nameof(IdUser))]
    public User User { get; set; }
    
    public string IdTableauDeBord { get; set; }
    [ForeignKey(nameof(IdTableauDeBord))]
    public TableauDeBord TableauDeBord { get; set; }
    
    public string IdAgence { get; set; }
    
    [ForeignKey(nameof(IdAgence))]
    public Agence Agence { get; set; }
}
