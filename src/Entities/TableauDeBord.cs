/*
 * Maps a dashboard row with a Code that is unique across the table, scoped to an agency and
 * optionally to a service, with an optional manager user. IdReferent points to another row of the
 * same table, so dashboards can refer to one another. Related lists and the service are
 * JsonIgnore'd to keep serialized output flat.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("tableau_de_bords", Schema = "utilisateurs")]
[Index(nameof(Code), IsUnique = true)]
public class TableauDeBord : Entity, IAgencySpecificEntity, IAgencySpecifiedEntity
{
	public string? Code { get; set; }
	public string? Name { get; set; }
	public string? ServiceId { get; set; }

	[JsonIgnore]
	[ForeignKey(nameof(ServiceId))]
	public virtual Service? Service { get; set; }

	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }
	public string? IdManager { get; set; }
	[ForeignKey(nameof(IdManager))]
	public User? Manager { get; set; }
	public string? IdReferent { get; set; }
	[ForeignKey(nameof(IdReferent))]
	public TableauDeBord? Referent { get; set; }
	/// <summary>
	/// Both flags start true on a new instance, so a dashboard is deletable and enabled unless
	/// changed.
	/// </summary>
	public bool CanBeDeleted { get; set; } = true;
	public bool Enabled { get; set; } = true;

	[JsonIgnore]
	public virtual List<TableauDeBord> TableauDeBordFilles { get; set; } = new();

	[JsonIgnore]
	public virtual List<UserTableauDeBordLink> UserTableauDeBordLinks { get; set; } = new();
}
