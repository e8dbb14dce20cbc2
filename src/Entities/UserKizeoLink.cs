/*
 * Maps a Kizeo role held by a user; nothing stops one user from holding several rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;

[Table("user_kizeo_links", Schema = "utilisateurs")]
public class UserKizeoLink : Entity
{
	public EKizeoRole Role { get; set; }

	public string? IdUser { get; set; }
	[ForeignKey(nameof(IdUser))]
	public User? User { get; set; }
}
