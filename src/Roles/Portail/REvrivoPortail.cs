using System.Linq;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Rôle Evrivo dans le portail
/// </summary>
public class REvrivoPortail : RSuperviseurPortail
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
    {
        get
        {
            // Builds on the Superviseur list, itself built on Gestionnaire, so the result keeps
            // this order: Gestionnaire rights, then SetRoleSuperviseur and SetRoleROC, then the
            // four rights below.
            var rights = base.DefaultRights.ToList();
            rights.AddRange([
                new SetRoleEvrivo(ResourceValueIdentity),
                new AccesInfoTools(ResourceValueIdentity),
                new NotifAdminEvrivo(ResourceValueIdentity),
                new InitSyncRight(ResourceValueIdentity)
            ]);
            return rights.ToArray();
        }
    } 

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 4;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Evrivo";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF0000";
}
