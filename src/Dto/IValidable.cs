namespace Dravotra.Utilisateurs.Models.Dto;

/// <summary>
/// Marks a form checked with the DataAnnotations Validator.
/// </summary>
public interface IValidable
{
}
