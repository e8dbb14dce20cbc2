/*
 * Priority 4 ConsTruk role, just below the administrator's 5, that grants AccesConsTruk and
 * EditNumeroAffaire from CommunsRights. This is the same pair as RManagerConsTruk, and each right
 * is built afresh from ResourceValueIdentity whenever DefaultRights is read.
 */
using Dravotra.Utilisateurs.Models.Rights;
using static Dravotra.Utilisateurs.Models.Rights.CommunsRights;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ConsTruk;

public class RSuperviseurConsTruk : AbstractConsTrukRole
{
    public override string Details => "RA qui peut voir tous les services";
    public override int Priority => 4;
    public override string DisplayName => "Superviseur";
    public override string HexaColor => "#FFE699";

    protected override Right[] DefaultRights =>
    [
        new AccesConsTruk(ResourceValueIdentity),
        new EditNumeroAffaire(ResourceValueIdentity),
    ];
}
