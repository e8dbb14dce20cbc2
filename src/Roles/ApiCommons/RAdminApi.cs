/*
 * Authorize returns true for any reference without checking rights. DefaultRights is empty, and
 * Priority 2 ranks this role above RNoAccessApi.
 */
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ApiCommons;

public class RAdminApi : AbstractApiCommonsRole
{
    public override string DisplayName => "API Admin";
    public override int Priority => 2;

    protected override Right[] DefaultRights => [];

    public override bool Authorize(IHumbabaAuthorize reference) => true;
}
