/*
 * Pairs a sequence of items in `Datas`, empty by default, with a separate `Total` count.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Filters;

public class ApiPaginationContainer<T>
{
    public int Total { get; set; }
    public IEnumerable<T> Datas { get; set; } = Array.Empty<T>();
}
