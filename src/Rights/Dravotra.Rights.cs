namespace Dravotra.Utilisateurs.Models.Rights;

/// <summary>
/// Donne un accèes en "lecture" aux numéros d'affaire en paramétrage
/// </summary>
public class AccesParametrageNumeroAffaire : AbstractDravotraRight
{
	/// <summary>
	/// The parameterless constructor is what the new() constraint on AuthorizeAsync calls. It
	/// passes null, so the right is not tied to any identity value.
	/// </summary>
	public AccesParametrageNumeroAffaire() : base(null) { }

	/// <summary>
	/// Passing no argument picks the parameterless overload, not this one. The null! default only
	/// silences the nullable warning, and the base receives null just the same.
	/// </summary>
	public AccesParametrageNumeroAffaire(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en "lecture" au parametrages des tableaux de bord
/// </summary>
public class AccesParametrageTableauDeBord : AbstractDravotraRight
{
	/// <summary>
	/// Like every right in this file, there is a parameterless form for new() and a form taking the
	/// identity value the right is checked against.
	/// </summary>
	public AccesParametrageTableauDeBord() : base(null) { }

	/// <summary>
	/// A null identity value gives the same right as the parameterless constructor.
	/// </summary>
	public AccesParametrageTableauDeBord(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en "lecture" au parametrages pour les services
/// </summary>
public class AccesParametrageService : AbstractDravotraRight
{
	public AccesParametrageService() : base(null) { }

	public AccesParametrageService(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en "lecture" au parametrages du portail fournisseur
/// </summary>
public class AccesParametragePortail : AbstractDravotraRight
{
	public AccesParametragePortail() : base(null) { }

	public AccesParametragePortail(string identityValue = null!) : base(identityValue) { }
}

/// <summary>
/// Autorise à recevoir une notification pour les erreurs Kizeo:notification mail
/// </summary>
public class NotifAdminEvrivo : AbstractDravotraRight
{
	/// <summary>
	/// Notification rights follow the same two-constructor pattern. Receiving the mail depends on
	/// the right being granted, not on any field here.
	/// </summary>
	public NotifAdminEvrivo() : base(null) { }

	public NotifAdminEvrivo(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise à recevoir une notification pour les utilisateurs du portail fournisseur
/// </summary>
public class NotifPortail : AbstractDravotraRight
{
	public NotifPortail() : base(null) { }

	public NotifPortail(string identityValue = null!) : base(identityValue) { }
}

/// <summary>
/// Autorise à ajouter des notifications
/// </summary>
public class AddNotification : AbstractDravotraRight
{
	/// <summary>
	/// This right allows adding notifications, which is separate from the rights for receiving
	/// them.
	/// </summary>
	public AddNotification() : base(null) { }

	public AddNotification(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la modification des utilisateurs du portail fournisseur
/// </summary>
public class EditUserPortail : AbstractDravotraRight
{
	/// <summary>
	/// Edit, delete, state change and 2FA disabling are separate rights for portal users, so each
	/// must be granted on its own.
	/// </summary>
	public EditUserPortail() : base(null) { }

	public EditUserPortail(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la suppression des utilisateurs du portail fournisseur
/// </summary>
public class DeleteUserPortail : AbstractDravotraRight
{
	public DeleteUserPortail() : base(null) { }

	public DeleteUserPortail(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la modification des états des utilisateurs du portail fournisseur
/// </summary>
public class EtatUserPortail : AbstractDravotraRight
{
	public EtatUserPortail() : base(null) { }

	public EtatUserPortail(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la désactivation de la double authentification des utilisateurs du portail fournisseur
/// </summary>
public class Disable2FA : AbstractDravotraRight
{
	/// <summary>
	/// This only allows disabling two-factor authentication. Enabling it is not covered by this
	/// right.
	/// </summary>
	public Disable2FA() : base(null) { }

	public Disable2FA(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la Set le rôle standard user Portail
/// </summary>
public class SetRoleStandardPortail : AbstractDravotraRight
{
	/// <summary>
	/// Each role that can be set has its own right. Holding one does not allow setting the others.
	/// </summary>
	public SetRoleStandardPortail() : base(null) { }

	public SetRoleStandardPortail(string identityValue = null!) : base(identityValue) { }
}

/// <summary>
/// Autorise la Set le rôle ROC
/// </summary>
public class SetRoleROC : AbstractDravotraRight
{
	public SetRoleROC() : base(null) { }

	public SetRoleROC(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la Set le rôle superviseur
/// </summary>
public class SetRoleSuperviseur : AbstractDravotraRight
{
	public SetRoleSuperviseur() : base(null) { }

	public SetRoleSuperviseur(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise la Set le rôle Evrivo
/// </summary>
public class SetRoleEvrivo : AbstractDravotraRight
{
	public SetRoleEvrivo() : base(null) { }

	public SetRoleEvrivo(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Grants access to the tool information. It has the same constructors as the other rights but no
/// description of its own.
/// </summary>
public class AccesInfoTools : AbstractDravotraRight
{
	/// <summary>
	/// The parameterless constructor is used by generic code with a new() constraint.
	/// </summary>
	public AccesInfoTools() : base(null) { }

	public AccesInfoTools(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise l'export de l'annuaire
/// </summary>
public class ExportAnnuaire : AbstractDravotraRight
{
	public ExportAnnuaire() : base(null) { }

	public ExportAnnuaire(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise l'initisalisation de la synchronisation Kizeo Users
/// </summary>
public class InitSyncRight : AbstractDravotraRight
{
	/// <summary>
	/// This right allows starting the user synchronisation. It grants no read access by itself.
	/// </summary>
	public InitSyncRight() : base(null) { }

	public InitSyncRight(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en "lecture" au qhse
/// </summary>
public class AccesQHSE : AbstractDravotraRight
{
	/// <summary>
	/// Read access to QHSE. The administration, challenge and team rights below are granted
	/// separately.
	/// </summary>
	public AccesQHSE() : base(null) { }

	public AccesQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en tant qu'abministrateur atelier du qhse
/// </summary>
public class EditRoleQHSE : AbstractDravotraRight
{
	public EditRoleQHSE() : base(null) { }

	public EditRoleQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes à tout les challenges du qhse
/// </summary>
public class AllChallengeQHSE : AbstractDravotraRight
{
	/// <summary>
	/// Access to all challenges, as opposed to only the user's own, which needs this right.
	/// </summary>
	public AllChallengeQHSE() : base(null) { }

	public AllChallengeQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en tant qu'abministrateur des challenges du qhse
/// </summary>
public class EditChallengeQHSE : AbstractDravotraRight
{
	public EditChallengeQHSE() : base(null) { }

	public EditChallengeQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes pour ajouter une équipe du qhse
/// </summary>
public class AddTeamQHSE : AbstractDravotraRight
{
	/// <summary>
	/// Add, edit, delete team and remove-user-from-team are four distinct rights.
	/// </summary>
	public AddTeamQHSE() : base(null) { }

	public AddTeamQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes pour éditer une équipe du qhse
/// </summary>
public class EditTeamQHSE : AbstractDravotraRight
{
	public EditTeamQHSE() : base(null) { }

	public EditTeamQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes pour supprimer une équipe du qhse
/// </summary>
public class DeleteTeamQHSE : AbstractDravotraRight
{
	public DeleteTeamQHSE() : base(null) { }

	public DeleteTeamQHSE(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes pour supprimer un utilisateur d'une équipe du qhse
/// </summary>
public class DeleteUserTeamQHSE : AbstractDravotraRight
{
	public DeleteUserTeamQHSE() : base(null) { }

	public DeleteUserTeamQHSE(string identityValue = null!) : base(identityValue) { }
}

/// <summary>
/// Donne un accès en "lecture" à SoReport
/// </summary>
public class AccesReports : AbstractDravotraRight
{
	/// <summary>
	/// Each tool has its own read, notification and edit rights, and they are not implied by one
	/// another.
	/// </summary>
	public AccesReports() : base(null) { }

	public AccesReports(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise à recevoir une notification pour SoReports
/// </summary>
public class NotifReports : AbstractDravotraRight
{
	public NotifReports() : base(null) { }

	public NotifReports(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accès en "édition" à SoReports
/// </summary>
public class EditRoleReports : AbstractDravotraRight
{
	public EditRoleReports() : base(null) { }

	public EditRoleReports(string identityValue = null!) : base(identityValue) { }
}

/// <summary>
/// Donne un accès en "lecture" à SoPlanning
/// </summary>
public class AccesSoPlanning : AbstractDravotraRight
{
	/// <summary>
	/// Read access to SoPlanning. Its settings need AccesParametragePlanning in addition.
	/// </summary>
	public AccesSoPlanning() : base(null) { }

	public AccesSoPlanning(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en "lecture" au parametrages de SoPlanning
/// </summary>
public class AccesParametragePlanning : AbstractDravotraRight
{
	public AccesParametragePlanning() : base(null) { }

	public AccesParametragePlanning(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise à recevoir une notification pour SoPlanning
/// </summary>
public class NotifSoplanning : AbstractDravotraRight
{
	public NotifSoplanning() : base(null) { }

	public NotifSoplanning(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accès en "édition" à SoPlanning
/// </summary>
public class EditRoleSoPlanning : AbstractDravotraRight
{
	public EditRoleSoPlanning() : base(null) { }

	public EditRoleSoPlanning(string identityValue = null!) : base(identityValue) { }
}

/// <summary>
/// Donne un accès en "lecture" à WooStock
/// </summary>
public class AccesWooStok : AbstractDravotraRight
{
	/// <summary>
	/// The class names keep the spelling WooStok. Renaming them would change the type used in
	/// authorization checks.
	/// </summary>
	public AccesWooStok() : base(null) { }

	public AccesWooStok(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accèes en "lecture" au parametrages de WooStock
/// </summary>
public class AccesParametrageWoostock : AbstractDravotraRight
{
	public AccesParametrageWoostock() : base(null) { }

	public AccesParametrageWoostock(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Autorise à recevoir une notification pour WooStock
/// </summary>
public class NotifWoostok : AbstractDravotraRight
{
	public NotifWoostok() : base(null) { }

	public NotifWoostok(string identityValue = null!) : base(identityValue) { }
}
/// <summary>
/// Donne un accès en "édition" à WooStock
/// </summary>
public class EditRoleWoostok : AbstractDravotraRight
{
	public EditRoleWoostok() : base(null) { }

	public EditRoleWoostok(string identityValue = null!) : base(identityValue) { }
}
