/*
 * Success flag plus error messages; Errors starts as an empty list.
 */
namespace Dravotra.Utilisateurs.Models.Dto;

public class Result
{
    public bool Succeeded { get; set; }
    public List<string> Errors { get; set; }= [];
}
