/*
 * Maps one tool role granted to a user: each row ties a UserId to an EDravotraTool plus the role's
 * names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;

[Table("roles", Schema = "utilisateurs")]
public class Role : Entity
{
	public string? RoleFullName { get; set; }
	public string? RoleIdentityValue { get; set; }
	public string? UserId { get; set; }
	[ForeignKey(nameof(UserId))]
	public User? User { get; set; }
	public EDravotraTool Tool { get; set; }
}
