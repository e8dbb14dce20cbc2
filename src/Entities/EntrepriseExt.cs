/*
 * Maps an external company row in the utilisateurs schema, optionally attached to an Agence; the
 * unique index stops two companies sharing a Name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("entreprise_exts", Schema = "utilisateurs")]
[Index(nameof(Name), IsUnique = true)]
public class EntrepriseExt : Entity
{
	public string Name { get; set; }
	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }
}
