/*
 * Adds a two-step permission check. The caller must pass the right TS for the named resource, then
 * pass it again for the agency that owns the entity with the given id.
 */
using System.Linq.Expressions;
using System.Security.Claims;
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;
using Humbaba.Authorization.Services;
using Nabu.Data;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Extents;

public static class HumbabAuthorizationExtent
{
	public static async Task<bool> AuthorizeAsync<T, TS>(this IHumbabaAuthorizationService authorizationService, IDao dao, string ressourceIdentifier, string idEntity, ClaimsPrincipal claims) where T : Entity, IAgencySpecificEntity, new() where TS : IHumbabaAuthorize, new()
	{
		HumbabaAuthorizationResult humbabaAuthorizationResult = await authorizationService.AuthorizeAsync<TS>(ressourceIdentifier, claims);
		// The resource check runs first, so the database is queried only when it succeeds.
		if (!humbabaAuthorizationResult.Succeeded)
		{
			return false;
		}
		// Fetches only the IdAgence column of the entity whose Id equals idEntity, and that agency
		// id becomes the resource for the second check.
		string idAgence = await dao.SelectFirstOrDefaultAsync<T, string>(t => t.Id == idEntity, t => t.IdAgence);
		humbabaAuthorizationResult = await authorizationService.AuthorizeAsync<TS>(idAgence, claims);
		return humbabaAuthorizationResult.Succeeded;
	}
}
