/*
 * Maps a work centre row in the communs schema with a postal address, optional latitude and
 * longitude, and an optional owning Agence found through IdAgence.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("centres_de_travaux", Schema = "communs")]
public class CentreDeTravaux : Entity
{
	public string? Name { get; set; }
	public string? Adresse1 { get; set; }
	public string? Adresse2 { get; set; }
	public string? Ville { get; set; }
	public string? CodePostal { get; set; }
	public double? Latitude { get; set; }
	public double? Longitude { get; set; }
	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }
}
