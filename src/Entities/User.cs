/*
 * Maps a user account row in the utilisateurs schema: login identifier, email, password hash,
 * authenticator settings, phone, names and user type. It has optional links to a main agency,
 * contract type, external company, position and work centre. Roles, agency links, dashboard links
 * and Kizeo links live in their own tables and point back by user id. The collection properties
 * are JsonIgnore'd so that serializing a user does not pull in those rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;


[Table("users", Schema = "utilisateurs")]
[Index(nameof(Identifiant), IsUnique = true)]
public class User : Entity
{

	/// <summary>
	/// Identifiant carries the unique index, so a changed value must not match any other user's.
	/// </summary>
	public string? Identifiant { get; set; }	//On peut changer
	public string? Email { get; set; }
	public string? PasswordHash { get; set; }

	public string? AuthenticatorKey { get; set; }
	public bool AuthenticatorEnabled { get; set; }

	public string? PhoneNumber { get; set; }
	public bool AllowPhoneEdit { get; set; }


	public string? Nom { get; set; }
	public string? Prenom { get; set; }
	public EUserType UserType { get; set; }
	public string? IdAgencePrincipale { get; set; }
	[ForeignKey(nameof(IdAgencePrincipale))]
	public Agence? AgencePrincipale { get; set; }
	public string? TypeContratId { get; set; }
	[ForeignKey(nameof(TypeContratId))]
	public TypeContrat? TypeContrat { get; set; }

	public string? EntrepriseExtId { get; set; }
	[ForeignKey(nameof(EntrepriseExtId))]
	public EntrepriseExt? EntrepriseExt { get; set; }
	public string? PosteId { get; set; }
	[ForeignKey(nameof(PosteId))]
	public Poste? Poste { get; set; }
	public string? CentreDeTravauxId { get; set; }
	[ForeignKey(nameof(CentreDeTravauxId))]
	public CentreDeTravaux? CentreDeTravaux { get; set; }
	/// <summary>
	/// Joins Nom then Prenom with one space. A null part becomes empty, so a user with neither
	/// gives a single space.
	/// </summary>
	public string GetNomPrenom() => $"{Nom} {Prenom}";

	[JsonIgnore]
	public virtual List<Role> Roles { get; set; } = new();

	[JsonIgnore]
	public virtual List<UserAgenceLink> UserAgenceLinks { get; set; } = new();
	[JsonIgnore]
	public virtual List<TableauDeBord> TableauDeBords { get; set; } = new();
	[JsonIgnore]
	public virtual List<Service> Services { get; set; } = new();
	[JsonIgnore]
	public virtual List<UserTableauDeBordLink> UserTableauDeBordLinks { get; set; } = new();
	[JsonIgnore]
	public virtual List<UserKizeoLink> UserKizeoLinks { get; set; } = new();
}
