/*
 * Maps a job position row with a type, an optional agency and an Enabled flag that starts true;
 * the index keeps Name unique across all agencies.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;

[Table("postes", Schema = "utilisateurs")]
[Index(nameof(Name), IsUnique = true)]
public class Poste : Entity, IAgencySpecifiedEntity
{
	public string Name { get; set; } = "";
	public ETypePoste TypePoste { get; set; }
	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }

	public bool Enabled { get; set; } = true;
}
