using Hydra.Enum;
using Hydra.Enum.Attribute;
using Hydra.Enum.Extents;
namespace Dravotra.Utilisateurs.Models.Entities;

/// <summary>
/// Atribut permettant d'indiquer qu'une tool est du backoffice et non du ficher clients
/// </summary>
public class BackOnlyAttribute : Attribute
{
}

/// <summary>
/// Atribut permettant d'indiquer qu'une tool est commune. le role est attribué en tant que defaut à chaque utilisateur
/// </summary>
public class CommunAttribute : Attribute
{
}

/// <summary>
/// Extentions de <see cref="EDravotraTool"/>
/// </summary>
public static class EDravotraToolExtent
{
	/// <summary>
	/// sais l'argument fournit est commun
	/// </summary>
	/// <param name="tool"></param>
	/// <returns></returns>
	public static bool IsCommun(this EDravotraTool tool) => tool.GetAttribute<CommunAttribute>() != null;
}
