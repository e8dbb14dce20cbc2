/*
 * Authorize returns false for any reference, and DefaultRights is empty. Priority 1 places this
 * role below RAdminApi's priority of 2.
 */
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles.ApiCommons;

public class RNoAccessApi : AbstractApiCommonsRole
{
    public override string DisplayName => "API no access";
    public override int Priority => 1;

    protected override Right[] DefaultRights => [];

    public override bool Authorize(IHumbabaAuthorize reference) => false;
}
