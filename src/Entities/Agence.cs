/*
 * Maps an agency row in the communs schema that billing addresses, work centres and other entities
 * point to by IdAgence. It also implements the agency-scoping interfaces itself, reporting its own
 * key as its agency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;
namespace Dravotra.Utilisateurs.Models.Entities;


[Table("agences", Schema = "communs"), Index(nameof(NumeroBu), IsUnique = true), Index(nameof(ServiceOms), IsUnique = true)]
public class Agence : Entity, IAgencySpecificEntity, IAgencySpecifiedEntity
{
	public string? Identifiant { get; set; }
	public string? UserIdentifiantPrefix { get; set; }
	public string ServiceOms { get; set; }
	public string? NumeroBu { get; set; }
	public string? NomBu { get; set; }
	public string? Directeur { get; set; }
	public string? Acheteur { get; set; }
	public string? Adresse1 { get; set; }
	public string? Adresse2 { get; set; }
	public string? Ville { get; set; }
	public string? CodePostal { get; set; }
	public double? Latitude { get; set; }
	public double? Longitude { get; set; }
	public string? Siret { get; set; }
	public string? Email { get; set; }

	/// <summary>
	/// Not stored: reading gives the row's own Id, and the empty setter drops any assigned value,
	/// so an agency counts as belonging to itself.
	/// </summary>
	[NotMapped]
	public string? IdAgence
	{
		get { return Id; }
		set { }
	}

	[JsonIgnore]
	public virtual List<AdresseDeFacturation> AdresseDeFacturations { get; set; } = new();

	[JsonIgnore]
	public virtual List<CentreDeTravaux> CentresDeTravaux { get; set; } = new();
}
