/*
 * Maps a billing address row in the communs schema, tied to at most one Agence through IdAgence,
 * so an agency can own several addresses but not two with the same Name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("adresses_de_facturation", Schema = "communs")]
[Index(nameof(Name), nameof(IdAgence), IsUnique = true)]
public class AdresseDeFacturation : Entity
{
	public string? Name { get; set; }
	public string? Adresse1 { get; set; }
	public string? Adresse2 { get; set; }
	public string? Ville { get; set; }
	public string? CodePostal { get; set; }
	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }
}
