/*
 * Maps one membership of a user in a service of an agency, with each key optional. Enabled
 * defaults to false, so a new link stays inactive until it is set.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;

[Table("user_agence_links", Schema = "utilisateurs")]
public class UserAgenceLink : Entity
{
	public string? IdService { get; set; }
	[ForeignKey(nameof(IdService))]
	public Service? Service { get; set; }

	public string? IdUser { get; set; }
	[ForeignKey(nameof(IdUser))]
	public User? User { get; set; }

	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }

	public bool Enabled { get; set; }
}
