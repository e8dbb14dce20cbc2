/*
 * Maps a user's access to a dashboard and also records an agency. The unique index on IdUser plus
 * IdTableauDeBord allows at most one link per user and dashboard pair, whatever agency is set.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("user_tableau_de_bords_links", Schema = "utilisateurs")]
[Index(nameof(IdUser), nameof(IdTableauDeBord), IsUnique = true)]
public class UserTableauDeBordLink : Entity
{

	public string? IdUser { get; set; }
	[ForeignKey(nameof(IdUser))]
	public User? User { get; set; }

	public string? IdAgence { get; set; }
	[ForeignKey(nameof(IdAgence))]
	public Agence? Agence { get; set; }

	public string? IdTableauDeBord { get; set; }
	[ForeignKey(nameof(IdTableauDeBord))]
	public TableauDeBord? TableauDeBord { get; set; }
}
