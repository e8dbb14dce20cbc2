/*
 * Creates role instances from a compile-time type through the generic DravotraRoleFactory<T>. It
 * can also work from a runtime type name: MakeRole resolves the name and routes it into that same
 * generic path by reflection. GetRolesByTool finds the concrete role types in the assembly, builds
 * each one with the given identity and keeps those whose Tool matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dravotra.Utilisateurs.Models.Entities;
using Humbaba.Authorization;

namespace Dravotra.Utilisateurs.Models.Roles;

/// <summary>
/// The new() constraint lets the reflective callers build any concrete role without looking up a
/// constructor.
/// </summary>
public static class DravotraRoleFactory<T> where T : AbstractDravotraRole, new()
{
    public static T Instantiate()
    {
        return new T();
    }
    
    public static T InstantiateWithIdentityValue(string sourceValueIdentity)
    {
        T role = new T();
        role.UpdateRights(null, sourceValueIdentity);
        return role;
    }
}

public static class DravotraRoleFactory
{
    public static AbstractDravotraRole MakeRole(string roleFullName, string roleIdentityValue = null!)
    {
        // The lookup searches only the assembly defining AbstractDravotraRole. An unknown name
        // yields null, and MakeGenericType then throws.
        Type type = typeof(AbstractDravotraRole).Assembly.GetType(roleFullName)!;
                
        var method = typeof(DravotraRoleFactory<>)
            .MakeGenericType(type)
            .GetMethod(nameof(DravotraRoleFactory<>.InstantiateWithIdentityValue), BindingFlags.Public | BindingFlags.Static)!;
        
        return (AbstractDravotraRole)method.Invoke(null, [ roleIdentityValue ])!;
    }
    
    public static (string IdentityName, string ResourceValueIdentity) GetTypeAndIdentityValue(AbstractDravotraRole role)
    {
        return (role.IdentityName, role.ResourceValueIdentity);
    }
    
    /// <summary>
    /// Every concrete role is instantiated before filtering, because Tool is an instance property.
    /// The query is deferred, so the roles are rebuilt on each enumeration.
    /// </summary>
    public static IEnumerable<AbstractDravotraRole> GetRolesByTool(EDravotraTool tool, string roleIdentityValue)
    {
        return from t in typeof(DravotraRoleFactory).Assembly.GetTypes()
               where typeof(AbstractDravotraRole).IsAssignableFrom(t) && !t.IsAbstract
               select MakeRole(t.FullName!, roleIdentityValue)
               into r
               where r.Tool == tool
               select r;
    }
}
