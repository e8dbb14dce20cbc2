/*
 * Default ChroNos role at priority 0 with an empty DefaultRights array, so it grants no ChroNos
 * right.
 */
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ChroNos;

public class RPasAccesChroNos : AbstractChroNosRole
{
    public override bool Default => true;
    public override int Priority => 0;
    public override string DisplayName => "Pas d'accès";
    public override string HexaColor => "#6c757d";

    protected override Right[] DefaultRights => [];
}
