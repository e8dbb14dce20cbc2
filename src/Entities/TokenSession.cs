/*
 * Maps a session row tying a user to an Expire moment; nothing here stops one user from holding
 * several rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("token_sessions", Schema = "utilisateurs")]
public class TokenSession : Entity
{

	public string? UserId { get; set; }
	[ForeignKey(nameof(UserId))]
	public User? User { get; set; }
	public DateTime Expire { get; set; }
}
