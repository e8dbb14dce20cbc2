// Stand-in for the Humbaba.Authorization package, which no registry here serves: the members that
// src/ calls, plus a working authorization service that reads roles from a principal's claims.
using System.Security.Claims;

namespace Humbaba.Authorization
{
    /// <summary>
    /// A right or a role: its type's full name, the resource value it is scoped to, and the check.
    /// </summary>
    public interface IHumbabaAuthorize
    {
        string IdentityName { get; }
        string ResourceValueIdentity { get; }
        IHumbabaAuthorize Instantiate();
        IHumbabaAuthorize Instantiate(string sourceValueIdentity);
        bool Authorize(IHumbabaAuthorize reference);
    }

    /// <summary>
    /// A right authorizes a reference of the same type on the same resource value.
    /// </summary>
    public abstract class Right : IHumbabaAuthorize
    {
        public string IdentityName => GetType().FullName!;
        public abstract string ResourceValueIdentity { get; }
        public abstract IHumbabaAuthorize Instantiate();
        public abstract IHumbabaAuthorize Instantiate(string sourceValueIdentity);

        public virtual bool Authorize(IHumbabaAuthorize reference)
            => reference.IdentityName == IdentityName && reference.ResourceValueIdentity == ResourceValueIdentity;
    }

    /// <summary>
    /// A right on one resource of type <typeparamref name="TResource"/>, named by its value.
    /// </summary>
    public abstract class RightOn<TResource> : Right
    {
        public string ResourceValue { get; set; } = null!;
        public override string ResourceValueIdentity => ResourceValue;
    }

    /// <summary>
    /// A role on one resource of type <typeparamref name="TResource"/>: it grants what one of its rights grants.
    /// </summary>
    public abstract class RoleOn<TResource> : IHumbabaAuthorize where TResource : class
    {
        public string IdentityName => GetType().FullName!;
        public string ResourceValueIdentity { get; private set; } = null!;
        public abstract Right[] Rights { get; protected set; }
        public abstract IHumbabaAuthorize Instantiate();
        public abstract IHumbabaAuthorize Instantiate(string sourceValueIdentity);

        /// <summary>
        /// Scopes the role to <paramref name="resourceValue"/> and drops the rights built before.
        /// </summary>
        public void UpdateRights(TResource? resource, string resourceValue)
        {
            ResourceValueIdentity = resourceValue;
            Rights = null!;
        }

        public virtual bool Authorize(IHumbabaAuthorize reference) => Rights.Any(r => r.Authorize(reference));
    }

    /// <summary>
    /// Data that names the resources it belongs to.
    /// </summary>
    public interface IResourceApiData
    {
        string[] IResourceIdentifiers { get; }
    }

    public class HumbabaAuthorizationResult
    {
        public bool Succeeded { get; set; }
    }
}

namespace Humbaba.Authorization.Services
{
    public interface IHumbabaAuthorizationService
    {
        Task<HumbabaAuthorizationResult> AuthorizeAsync<TS>(string resourceIdentifier, ClaimsPrincipal claims) where TS : IHumbabaAuthorize, new();
    }

    /// <summary>
    /// Knows a set of roles. A claim whose type is one of their names holds that role on the
    /// resource value in the claim's value.
    /// </summary>
    public class HumbabaAuthorizationService(IEnumerable<IHumbabaAuthorize> roles) : IHumbabaAuthorizationService
    {
        private readonly Dictionary<string, IHumbabaAuthorize> _roles = roles.ToDictionary(r => r.IdentityName);

        public Task<HumbabaAuthorizationResult> AuthorizeAsync<TS>(string resourceIdentifier, ClaimsPrincipal claims) where TS : IHumbabaAuthorize, new()
        {
            IHumbabaAuthorize requirement = new TS().Instantiate(resourceIdentifier);
            bool succeeded = claims.Claims
                .Where(c => _roles.ContainsKey(c.Type))
                .Any(c => _roles[c.Type].Instantiate(c.Value).Authorize(requirement));
            return Task.FromResult(new HumbabaAuthorizationResult { Succeeded = succeeded });
        }
    }
}
