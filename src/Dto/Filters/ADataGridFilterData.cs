/*
 * Holds paging and sort state for a data grid, and derives the skip count, sort field and
 * direction from it.
 */
namespace Dravotra.Utilisateurs.Models.Dto.Filters;

public abstract class ADataGridFilterData
{
    public int CurrentPage { get; set; } = 0;
    public int PageSize { get; set; } = 25;
    /// <summary>
    /// Pages are zero-based. For example, `CurrentPage` 2 with `PageSize` 25 skips 50 rows.
    /// </summary>
    public int Skip => CurrentPage * PageSize;
    public string? OrderedBy { get; set; } = null;
    public string? OrderField => OrderedBy?.Split(" ")[0].Replace("@", "");
    /// <summary>
    /// True whenever "desc" occurs anywhere in `OrderedBy`, as in "Nom desc". False when
    /// `OrderedBy` is null.
    /// </summary>
    public bool IsOrderByDescending => OrderedBy?.Contains("desc") ?? false;
}
