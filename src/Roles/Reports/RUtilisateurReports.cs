/*
 * Non-default Reports role at priority 1, one step above the no-access default. It grants only
 * AccesReports, scoped to the role's ResourceValueIdentity.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Dravotra.Utilisateurs.Models.Rights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.Reports;

public class RUtilisateurReports : AbstractReportsRole
{
    public override int Priority => 1;
    public override string DisplayName => "Utilisateur";
    public override string HexaColor => "#4A864D";
    
    protected override Right[] DefaultRights => [new AccesReports(ResourceValueIdentity)];
}
