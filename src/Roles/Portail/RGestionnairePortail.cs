using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Gestionnaire dans le portail
/// </summary>
[ContactRole]
public class RGestionnairePortail : AbstractPortailRole
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
        => [
            new AccesPortail(ResourceValueIdentity),
            new AccesAnnuaire(ResourceValueIdentity),
            new AccesParametrageAgences(ResourceValueIdentity),
            new AccesParametrageClients(ResourceValueIdentity),
            new AccesParametrageNumeroAffaire(ResourceValueIdentity),
            new AccesParametrageTableauDeBord(ResourceValueIdentity),
            new AccesParametrageService(ResourceValueIdentity),
            new AccesParametragePortail(ResourceValueIdentity),
            new AddNotification(ResourceValueIdentity),
            new NotifPortail(ResourceValueIdentity),
            new EditRoleConstruk(ResourceValueIdentity),
            new EditRoleCreSus(ResourceValueIdentity),
            new EditRoleWoostok(ResourceValueIdentity),
            new EditRoleCarloss(ResourceValueIdentity),
            new EditRoleSoPlanning(ResourceValueIdentity),
            new EditRoleOms(ResourceValueIdentity),
            new EditRoleReports(ResourceValueIdentity),
            new EditRoleLogik(ResourceValueIdentity),
            new UpdateUserRights(ResourceValueIdentity),
            new SetRoleStandardPortail(ResourceValueIdentity),
            new EditRoleQHSE(ResourceValueIdentity),
            new DeleteUserPortail(ResourceValueIdentity),
            new EtatUserPortail(ResourceValueIdentity),
            new EditUserPortail(ResourceValueIdentity),
            new Disable2FA(ResourceValueIdentity),
            new EditRoleChroNos(ResourceValueIdentity),
            new EditTableauDeBord(ResourceValueIdentity),
            new ReadTableauDeBord(ResourceValueIdentity),
            new DeleteTableauDeBord(ResourceValueIdentity),
            new EditClient(ResourceValueIdentity),
            new ReadClient(ResourceValueIdentity),
            new DeleteClient(ResourceValueIdentity),
            new ReadNumeroAffaire(ResourceValueIdentity),
            new EditNumeroAffaire(ResourceValueIdentity),
            new DeleteNumeroAffaire(ResourceValueIdentity),
            new ReadTypeContrat(ResourceValueIdentity),
            new EditTypeContrat(ResourceValueIdentity),
            new DeleteTypeContrat(ResourceValueIdentity),
            new ReadPoste(ResourceValueIdentity),
            new EditPoste(ResourceValueIdentity),
            new DeletePoste(ResourceValueIdentity),
            new ReadEntrepriseExt(ResourceValueIdentity),
            new EditEntrepriseExt(ResourceValueIdentity),
            new DeleteEntrepriseExt(ResourceValueIdentity),
            new ReadService(ResourceValueIdentity),
            new EditService(ResourceValueIdentity),
            new DeleteService(ResourceValueIdentity),
            new ExportAnnuaire(ResourceValueIdentity)
        ];

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 2;

    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Gestionnaire";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF0000";

}
