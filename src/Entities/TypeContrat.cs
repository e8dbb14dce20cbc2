/*
 * Maps a contract type with a unique Name, an optional agency and a colour string that defaults to
 * a short hex value with its leading #.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("type_contrats", Schema = "utilisateurs")]
[Index(nameof(Name), IsUnique = true)]
public class TypeContrat : Entity, IAgencySpecifiedEntity
{
	public string Name { get; set; } = "";
	public string TagColorRGB { get; set; } = "#000";
	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }
}
