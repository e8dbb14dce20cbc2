using System;
using System.Linq.Expressions;
using Nabu.Data.Models;
using Nabu.Data.Querying;

// ReSharper disable once CheckNamespace
namespace Dravotra.Utilisateurs.Models.Dto.Filters;

/// <summary>
/// Interface de base pour les objets FilterData utilisés dans Olympe
/// </summary>
public interface IFilterData
{
  /// <summary>
  /// Réinitialise les filtres du FilterData 
  /// </summary>
  public void ReinitFilters();

  /// <summary>
  /// Retourne un nouveau FilterData du même type d'instance du FilterData actuel avec les filtres réinitialisés.
  /// </summary>
  /// <returns></returns>
  public IFilterData GetNewFilterEmpty();
  
}

/// <summary>
/// <inheritdoc cref="IFilterData"/> Interface pour les objets FilterData du même type d'une entitée du contexte.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IFilterData<T> : IFilterData where T : Entity
{
  /// <summary>
  /// Retourne l'expression SELECT utilisé comme ORDER BY
  /// </summary>
  /// <returns></returns>
  Expression<Func<T, object>> GetOrderByExpression();
  
  /// <summary>
  /// Retourne la <see cref="Specification{T}"/> du FilterData
  /// </summary>
  /// <returns></returns>
  public Specification<T> GetSpecification();
}
