/*
 * Maps a service row scoped to an agency, with an optional head user, an optional delegation
 * amount cap and an Enabled flag that starts true. The index makes Name unique only within one
 * agency, so two agencies may each have a service with the same Name. The lists are JsonIgnore'd
 * so serializing a service leaves out its linked rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("services", Schema = "utilisateurs")]
[Index(nameof(Name), nameof(IdAgence), IsUnique = true)]
public class Service : Entity, IAgencySpecificEntity, IAgencySpecifiedEntity
{
	public string Name { get; set; } = "";
	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }

	public string? IdChefService { get; set; }
	[ForeignKey(nameof(IdChefService))]
	public User? ChefService { get; set; }

	public double? MontantMaxDelegation { get; set; }
	public bool Enabled { get; set; } = true;

	[JsonIgnore]
	public virtual List<UserAgenceLink> UserAgenceLinks { get; set; } = new();
	[JsonIgnore]
	public virtual List<TableauDeBord> TableauDeBords { get; set; } = new();
}
