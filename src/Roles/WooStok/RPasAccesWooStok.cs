/*
 * Default WooStok role at priority 0 whose empty DefaultRights array grants nothing until Rights
 * is replaced.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.WooStok;

public class RPasAccesWooStok : AbstractWooStokRole
{
    public override bool Default => true;
    public override int Priority => 0;
    public override string DisplayName => "Pas d'accès";
    public override string HexaColor => "#6c757d";
    protected override Right[] DefaultRights => [];
}
