// Stand-in for the Basilic.Attributes package, which no registry here serves: the Excel attributes
// that src/ uses, keeping what they are given.
namespace Basilic.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ExcelClassAttribute(string sheetName) : Attribute
{
    public string SheetName { get; } = sheetName;
}

[AttributeUsage(AttributeTargets.Property)]
public class ExcelPropertyAttribute : Attribute
{
    public string? HeaderName { get; set; }
    public bool IsPrimaryKey { get; }
    /// <summary>
    /// The column holds one value for all the rows of the same key.
    /// </summary>
    public bool SameForKey { get; }
    public string? KeyHeaderName { get; }

    public ExcelPropertyAttribute(string headerName) => HeaderName = headerName;

    public ExcelPropertyAttribute(bool isPrimaryKey = false) => IsPrimaryKey = isPrimaryKey;

    public ExcelPropertyAttribute(bool sameForKey, string keyHeaderName, string headerName)
    {
        SameForKey = sameForKey;
        KeyHeaderName = keyHeaderName;
        HeaderName = headerName;
    }
}
