/*
 * Base for roles scoped to an Agence: each concrete role supplies its ordering priority, label,
 * colour, tool and a default rights array. Rights falls back lazily to DefaultRights until a
 * setter replaces it. Both Instantiate overloads build a fresh instance of the runtime type
 * through DravotraRoleFactory<T>, using reflection.
 */
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles;

public abstract class AbstractDravotraRole : RoleOn<Agence>
{
    private Right[]? _rights;
    
    public abstract int Priority { get; }
    public abstract string DisplayName { get; }
    public abstract string HexaColor { get; }
    public abstract EDravotraTool Tool { get; }

    protected abstract Right[] DefaultRights { get; }
        
    public virtual bool Default => false;
    
    public virtual string? Details => null;
    
    public override Right[] Rights
    {
        // DefaultRights is read once and cached. Rights built from ResourceValueIdentity keep the
        // value it had at that first read.
        get => _rights ??= DefaultRights;
        protected set => _rights = value;
    }

    public override IHumbabaAuthorize Instantiate()
    {
        return (IHumbabaAuthorize)typeof(DravotraRoleFactory<>)
            .MakeGenericType(GetType())
            .GetMethod(nameof(DravotraRoleFactory<>.Instantiate))!
            .Invoke(null, null)!;
    }

    public override IHumbabaAuthorize Instantiate(string sourceValueIdentity)
    {
        return (IHumbabaAuthorize)typeof(DravotraRoleFactory<>)
            .MakeGenericType(GetType())
            .GetMethod(nameof(DravotraRoleFactory<>.InstantiateWithIdentityValue))!
            .Invoke(null, [sourceValueIdentity])!;
    }
}
