using System.Linq;
using Dravotra.Utilisateurs.Models.Attributes;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Portail;

/// <summary>
/// Superviseur dans le portail
/// </summary>
[ContactRole]
public class RSuperviseurPortail : RGestionnairePortail, IRoleNational
{
    /// <summary>
    /// Droits du role
    /// </summary>
    protected override Right[] DefaultRights
    {
        get
        {
            // Starts from the Gestionnaire rights, so any right added there also reaches
            // Superviseur and Evrivo. AddRange does no duplicate check: a right already in the
            // base list would appear twice.
            var rights = base.DefaultRights.ToList();
            rights.AddRange([
                new SetRoleSuperviseur(ResourceValueIdentity),
                new SetRoleROC(ResourceValueIdentity),
            ]);
            return rights.ToArray();
        }
    } 

    /// <summary>
    /// Priorité
    /// </summary>
    public override int Priority => 3;
    
    /// <summary>
    /// Nom d'affichage
    /// </summary>
    public override string DisplayName => "Superviseur";

    /// <summary>
    /// Couleur en héxadécimal
    /// </summary>
    public override string HexaColor => "#FF0000";
}
